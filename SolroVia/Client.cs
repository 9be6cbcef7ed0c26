/*
 * Settable data holder for a client: numeric Id, contact details and login credentials.
 */
namespace SolroVia
{
    public class Client
    {
        public Client()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// These snake_case names match the form keys that NetworkService posts for login and
        /// registration.
        /// </summary>
        public string login_username { get; set; }
        public string login_password { get; set; }
    }


}
