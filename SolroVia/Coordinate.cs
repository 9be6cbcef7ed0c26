/*
 * Data classes shaped like Google Places JSON replies. LocationPredictionClass holds an
 * autocomplete reply, with a status and a list of predictions. Address holds a place-details
 * reply, whose result.geometry.location carries lat and lng. Property names keep the JSON's
 * lowercase and snake_case spelling, so a name-matching deserializer such as Newtonsoft.Json fills
 * them without attributes.
 */
using System.Collections.Generic;

namespace SolroVia
{
    public class MatchedSubstring
    {
        public MatchedSubstring()
        {

        }
        public int length { get; set; }
        public int offset { get; set; }
    }

    public class Term
    {
        public Term()
        {

        }
        public int offset { get; set; }
        public string value { get; set; }
    }

    public class Prediction
    {
        public Prediction()
        {

        }
        public string description { get; set; }
        public string id { get; set; }
        /// <summary>
        /// Each entry gives the offset and length of a span within description that matched the
        /// typed text.
        /// </summary>
        public List<MatchedSubstring> matched_substrings { get; set; }
        public string place_id { get; set; }
        public string reference { get; set; }
        public List<Term> terms { get; set; }
        public List<string> types { get; set; }
    }

    public class LocationPredictionClass
    {
        public LocationPredictionClass()
        {

        }
        public List<Prediction> predictions { get; set; }
        public string status { get; set; }
    }

    public class Geometry
    {
        public Geometry()
        {

        }
        public GeoLocation location { get; set; }
    }
    public class GeoLocation
    {
        public GeoLocation()
        {

        }
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Address
    {
        public Address()
        {

        }
        public Result result { get; set; }
    }

    public class Result
    {
        public Result()
        {

        }
        public Geometry geometry { get; set; }
    }
}
