// Part of the DSM service stand-in (see Program.cs): the tokens that both services share, and the token validation
// service. Tokens live in memory for the run.
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using DsmApi.ValidationTokenService;

namespace DsmService
{
    public sealed class ValidationTokenService : IValidationTokenService
    {
        private readonly TimeSpan _lifetime;
        private readonly byte[] _key = RandomNumberGenerator.GetBytes(32);
        private readonly Dictionary<string, (string Subject, DateTime Expires)> _tokens = new();
        private readonly Dictionary<string, DateTime> _lastIssued = new();

        public ValidationTokenService(TimeSpan lifetime) => _lifetime = lifetime;

        public string Issue(string subject)
        {
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
            _lastIssued[subject] = DateTime.UtcNow;
            _tokens[token] = (subject, DateTime.UtcNow + _lifetime);
            return token;
        }

        // The same date and tool compute the same token, valid for the lifetime from that date.
        public string Compute(DateTime dt, string serviceTool)
        {
            var token = Convert.ToHexString(HMACSHA256.HashData(_key, Encoding.UTF8.GetBytes($"{serviceTool}|{dt.ToUniversalTime():o}")));
            _tokens[token] = (serviceTool, dt.ToUniversalTime() + _lifetime);
            return token;
        }

        public bool IsValid(string token) => _tokens.TryGetValue(token ?? "", out var entry) && entry.Expires > DateTime.UtcNow;

        public DateTime? LastIssued(string subject) => _lastIssued.TryGetValue(subject, out var issued) ? issued : null;

        public Task<TokenValidationResult> ValidateAsync(string token)
        {
            var entry = Find(token);
            return Task.FromResult(new TokenValidationResult { IsValid = entry.Expires > DateTime.UtcNow, Subject = entry.Subject });
        }

        public Task<DateTime> CheckTokenValidTimeAsync(string token) => Task.FromResult(Find(token).Expires);

        public Task<DateTime> ExtendTokenAsync(string token)
        {
            var entry = Find(token);
            if (entry.Expires <= DateTime.UtcNow)
            {
                throw new FaultException<InvalidTokenFault>(new InvalidTokenFault { Token = token }, new FaultReason("The token has expired."));
            }
            _tokens[token] = (entry.Subject, DateTime.UtcNow + _lifetime);
            return Task.FromResult(_tokens[token].Expires);
        }

        public Task RevokeTokenAsync(string token)
        {
            Find(token);
            _tokens.Remove(token);
            return Task.CompletedTask;
        }

        private (string Subject, DateTime Expires) Find(string token) =>
            _tokens.TryGetValue(token ?? "", out var entry) ? entry : throw new FaultException<ValidationTokenNotFoundFault>(new ValidationTokenNotFoundFault { Token = token }, new FaultReason("The token was not found."));
    }
}
