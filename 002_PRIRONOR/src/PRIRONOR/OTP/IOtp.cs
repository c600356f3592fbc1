/*
 * Contract for issuing numeric challenges, then deriving and validating prefix-bound one-time
 * passwords for them.
 */
namespace PRIRONOR.OTP
{
    internal interface IOtp
    {
        string GenerateChallenge(int numberOfDigits);

        string GeneratePassword(int numberOfDigits, string challenge, string prefix);

        bool ValidatePassword(string challenge, string password, string prefix);
    }
}
