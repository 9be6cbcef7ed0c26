/*
 * Unit tests of two app rules that need no phone: SecurityService's key encryption, and
 * BasePage.GetWifiValue's parsing of the service's XML reply.
 */
using SolroVia;
using SolroVia.Droid;
using Xunit;

namespace SolroViaTests
{
	public class RuleTests
	{
		[Fact]
		public void TheKeyComesBackFromItsCiphertextWhichChangesEachTime()
		{
			var security = new SecurityService();
			var first = security.Encrypt("cafekey", Store.SecurityPassword);
			var second = security.Encrypt("cafekey", Store.SecurityPassword);
			// The first ten characters, which the lists show, differ between two encryptions of
			// the same key with the same password.
			Assert.NotEqual(first.Substring(0, 10), second.Substring(0, 10));
			Assert.Equal("cafekey", security.Decrypt(first, Store.SecurityPassword));
			Assert.Equal("cafekey", security.Decrypt(second, Store.SecurityPassword));
		}

		[Fact]
		public void TheServiceRepliesFieldsArePairedByPositionAndReadCaseSensitively()
		{
			// The lowercase ssid element in the second table is not read as SSID, so networks[1]
			// keeps Library and the count stays 2.
			var networks = BasePage.GetWifiValue("<NewDataSet><Table><Id>3</Id><SSID>Cafe</SSID><SSKey>k1</SSKey><Latitude>51.5</Latitude><Longitude>-0.1</Longitude></Table>"
				+ "<Table><Id>4</Id><SSID>Library</SSID><SSKey>k2</SSKey><Latitude>52.5</Latitude><Longitude>13.4</Longitude><ssid>Ignored</ssid></Table></NewDataSet>");
			Assert.Equal(2, networks.Count);
			Assert.Equal(new[] { "4", "Library", "k2", "52.5", "13.4" }, new[] { networks[1].Id, networks[1].SSID, networks[1].SSKey, networks[1].Latitude, networks[1].Longitude });
			Assert.Equal("Cafe", networks[0].SSID);
		}
	}
}
