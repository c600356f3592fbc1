using PRIRONOR.OTP;
using Xunit;

namespace Security.Tests
{
    public class OtpTests
    {
        // Test data in the layout Otp.ExtractSecret reads, made once by a throwaway script (not committed) from the
        // made-up 16-byte secret "MadeUpTestSecret" (ASCII).
        private static readonly IOtp Otp = new Otp(Convert.FromHexString(
            "0B4208F20D060784096204F30F4D074DC72C2048152D0F78F208DA5CE339BB4A123EFD6D84089A6BC519D07CAC088F53A7356C" +
            "88913F20F6F72DB022D24D0A96DAD43C1617C1A98E78129E0327371065D095864F15ADA0B846C1C0EBC5348ADC799ADF849BAD" +
            "05D4A10AC0441EAAEEB4008E090B050A03800298025A0D5E0FBD87"));

        [Fact]
        public void GeneratePasswordGivesTheKnownAnswerWithLeadingZeros()
        {
            // Computed apart with Python's hmac: HMAC-SHA256 keyed with "MadeUpTestSecret" with "TECH" inserted at
            // 'M' & 0x0f = 13, over 10000013 as an 8-byte big-endian number, dynamic truncation to 8 digits.
            Assert.Equal("06647765", Otp.GeneratePassword(8, "10000013", "TECH"));
        }

        [Fact]
        public void ValidatePasswordAcceptsOnlyThePasswordOfTheChallengeAndPrefix()
        {
            // "286510": computed apart as above, for the prefix "AB", the challenge 987654 and 6 digits.
            Assert.True(Otp.ValidatePassword("987654", "286510", "AB"));
            Assert.False(Otp.ValidatePassword("987654", "286511", "AB"));
            Assert.False(Otp.ValidatePassword("987654", "286510", "AC"));
            Assert.False(Otp.ValidatePassword("987654", "", "AB"));
            Assert.False(Otp.ValidatePassword("987654", "0", "AB"));
        }

        [Fact]
        public void GenerateChallengeGivesTheDigitsAskedFor()
        {
            var challenge = Otp.GenerateChallenge(12);

            Assert.Equal(12, challenge.Length);
            Assert.All(challenge, digit => Assert.InRange(digit, '0', '9'));
        }
    }
}
