// The README's example: both parts as their callers use them. Arguments: a prefix, then a challenge and a password,
// each optional. The DsmApi part needs the DSM service, here its stand-in in stubs/DsmService, at its default address.
using System.ServiceModel;
using DsmApi.UtilitiesService;
using DsmApi.ValidationTokenService;
using PRIRONOR.OTP;

if (args.Length == 0)
{
    Console.WriteLine("usage: Example <prefix> [challenge [password]]");
    return;
}

// A sample hidden-secret buffer, made for this example from the made-up secret "ExampleSecretKey".
IOtp otp = new Otp(Convert.FromHexString(
    "E70AE77E5E355F50E429482E15CAE75007201E12617B0FEDA7E1647796FF022BEA8ED02A82A175930F2337CD3794C52208006D6B1AF0C0" +
    "CBD625658AAC2C9FAA07D13C447E33051EEEF95A60006103D6033B0BD70F00009B066B0AC90015076D05840CA80DC50326086A0545BC3D" +
    "E85CF731C5414E2D7448611B647EF71DD76F35"));
var prefix = args[0];
var challenge = args.Length > 1 ? args[1] : otp.GenerateChallenge(8);
var password = otp.GeneratePassword(8, challenge, prefix);
Console.WriteLine($"Challenge: {challenge}");
Console.WriteLine($"Password:  {password}");
Console.WriteLine($"Valid:     {otp.ValidatePassword(challenge, args.Length > 2 ? args[2] : password, prefix)}");

var utilities = new UtilitiesServiceClient();
var validation = new ValidationTokenServiceClient();
await utilities.OpenAsync();
await validation.OpenAsync();
Console.WriteLine($"DSM install folder: {await utilities.GetDsmInstallDirectoryAsync()}");
var token = await utilities.GenerateTokenForAsync(await utilities.GetDsmUserNameAsync());
var result = await validation.ValidateAsync(token);
Console.WriteLine($"Token {token} for {result.Subject}: valid {result.IsValid}, until {await validation.CheckTokenValidTimeAsync(token):u}");
await validation.RevokeTokenAsync(token);
try
{
    await validation.ValidateAsync(token);
}
catch (FaultException<ValidationTokenNotFoundFault> fault)
{
    Console.WriteLine($"After RevokeToken, Validate: {fault.Reason} ({fault.Detail.Token})");
}
await validation.CloseAsync();
await utilities.CloseAsync();
