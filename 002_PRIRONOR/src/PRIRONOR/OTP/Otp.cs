/*
 * Issues random decimal challenges and derives one-time passwords from them: the challenge is read
 * as a 64-bit big-endian counter, run through HMAC-SHA256, and the digest is cut to decimal
 * digits. On every hash, ExtractSecret rebuilds the key from the stored buffer and the ASCII
 * prefix is spliced in, so one challenge gives different passwords per prefix. Validation
 * regenerates the password at the candidate's own length and compares.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace PRIRONOR.OTP
{
    internal class Otp : IOtp
    {
        private readonly byte[] _encryptedSecret;
        private const int MaxDigitRandomValueChallenge = 9;
        private const int MinDigitsPassword = 6;

        public Otp(byte[] encryptedSecret)
        {
            _encryptedSecret = encryptedSecret;
        }

        public string GenerateChallenge(int numberOfDigits)
        {
            using (var generator = RandomNumberGenerator.Create())
            {
                return GenerateChallengeInternal(generator, numberOfDigits);
            }
        }

        private static string GenerateChallengeInternal(RandomNumberGenerator generator, int numberOfDigits)
        {
            var digits = new StringBuilder();
            var buffer = new byte[1];

            for (var i = 0; i < numberOfDigits; i++)
            {
                digits.Append(NextDigit(generator, buffer));
            }

            return digits.ToString();
        }

        private static int NextDigit(RandomNumberGenerator generator, byte[] buffer)
        {
            const int range = MaxDigitRandomValueChallenge + 1;
            // The limit is 250, so bytes 250-255 are redrawn and each digit 0-9 comes from exactly
            // 25 byte values.
            const int limit = 256 - 256 % range;

            do
            {
                generator.GetBytes(buffer);
            }
            while (buffer[0] >= limit);

            return buffer[0] % range;
        }

        public string GeneratePassword(int numberOfDigits, string challenge, string prefix)
        {
            var parsedMessage = ParseMessageToByteArray(challenge, 8);
            var hash = GenerateHash(parsedMessage, Encoding.ASCII.GetBytes(prefix));

            return Truncate(hash, numberOfDigits);
        }

        private static byte[] ParseMessageToByteArray(string challenge, int numberOfBytes)
        {
            if (!ulong.TryParse(challenge, out var value))
            {
                return Array.Empty<byte>();
            }

            var messageBuffer = BitConverter.GetBytes(value);
            var truncatedMessageBuffer = new byte[numberOfBytes];
            messageBuffer.CopyTo(truncatedMessageBuffer, 0);

            // Reversing on little-endian hosts makes the counter big-endian on every machine.
            if (BitConverter.IsLittleEndian)
            {
                truncatedMessageBuffer = truncatedMessageBuffer.Reverse().ToArray();
            }

            return truncatedMessageBuffer;
        }

        private static string Truncate(byte[] hash, int numberOfDigits)
        {
            // An offset of 0-15 keeps the four bytes read inside the 32-byte digest.
            var offset = hash[hash.Length - 1] & 0x0f;

            var binaryCode =
                ((hash[offset] & 0x7f) << 24) |
                ((hash[offset + 1] & 0xff) << 16) |
                ((hash[offset + 2] & 0xff) << 8) |
                (hash[offset + 3] & 0xff);

            // Clearing the top bit keeps the value non-negative; e.g. 1234567890 at six digits
            // gives 567890, and 42 pads to 000042.
            binaryCode %= (int)Math.Pow(10, numberOfDigits);

            return binaryCode.ToString().PadLeft(numberOfDigits, '0');
        }

        private byte[] GenerateHash(byte[] parsedMessage, byte[] prefix)
        {
            var secret = ExtractSecret(_encryptedSecret);
            var secretList = secret.ToList();
            // The prefix lands at index secret[0] & 0x0f; e.g. 0x23 puts it after the first three
            // secret bytes.
            secretList.InsertRange(secret[0] & 0x0f, prefix);

            using (var hmac = new HMACSHA256(secretList.ToArray()))
            {
                return hmac.ComputeHash(parsedMessage);
            }
        }

        public bool ValidatePassword(string challenge, string password, string prefix)
        {
            var generatedPassword = GeneratePassword(password.Length, challenge, prefix);

            // The digit count comes from the candidate, so a matching password of any length of
            // six or more passes.
            return password.Length >= MinDigitsPassword && generatedPassword.Equals(password);
        }

        private static byte[] ExtractSecret(byte[] hiddenBuffer)
        {
            // The last byte seeds the position and the other bytes form a ring; e.g. 33 bytes
            // ending in 20 give length 4 and position 4.
            var length = (hiddenBuffer.Length - 1) / 8;
            var position = (byte)(hiddenBuffer[hiddenBuffer.Length - 1] % (hiddenBuffer.Length / 2));
            uint mask = 0;
            var rearrangement = new byte[length];
            var secret = new byte[length];

            for (var i = 0; i < length; i++)
            {
                // Walks back over even ring slots (8, 6, 4, 2 in the example), XOR-chaining each
                // with the prior raw byte to get destination indices, which must stay below
                // length.
                var unmaskedIndex = position - i;
                var maskedSubBuffer = hiddenBuffer[(hiddenBuffer.Length - 1 + 2 * unmaskedIndex) % (hiddenBuffer.Length - 1)];
                rearrangement[i] = (byte)(mask ^ maskedSubBuffer);
                mask = maskedSubBuffer;
            }

            for (var i = 0; i < length; i++)
            {
                // Each destination reads an odd slot; e.g. index 0 reads slot 9.
                var rearrangedIndex = 2 * (rearrangement[i] + position) + 1;
                secret[rearrangement[i]] = hiddenBuffer[(hiddenBuffer.Length - 1 + rearrangedIndex) % (hiddenBuffer.Length - 1)];
            }

            mask = 0;

            // Undoes the XOR chaining against the previous stored byte, not the decoded one.
            for (var i = 0; i < length; i++)
            {
                var maskedSubBuffer = secret[i];
                secret[i] = (byte)(mask ^ maskedSubBuffer);
                mask = maskedSubBuffer;
            }

            return secret;
        }
    }
}
