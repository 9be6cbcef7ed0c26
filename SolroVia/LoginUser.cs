/*
 * Credential pair whose property names match the form keys posted at login.
 */
namespace SolroVia
{
    public class LoginUser
    {
        public LoginUser()
        {

        }
        public string login_username { get; set; }
        public string login_password { get; set; }
    }

}
