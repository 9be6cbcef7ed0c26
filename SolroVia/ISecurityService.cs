/*
 * Declares encryption and decryption of strings, each keyed by a passphrase.
 */
namespace SolroVia
{
  public interface ISecurityService
    {
        string Encrypt(string plainText, string passPhrase);
        string Decrypt(string cipherText, string passPhrase);
    }
}
