using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using DsmApi.UtilitiesService;
using DsmApi.ValidationTokenService;
using DsmService;
using Xunit;

namespace Security.Tests
{
    // Each test starts the DSM service stand-in in-process on a free port, with a new data folder.
    public sealed class DsmApiTests : IAsyncLifetime
    {
        private const ServiceTools Tool = ServiceTools.OTPGenerator;
        private readonly Settings _settings = Settings.Load();
        private DsmHost _host;
        private UtilitiesServiceClient _utilities;
        private ValidationTokenServiceClient _validation;

        public async Task InitializeAsync()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var baseAddress = $"http://localhost:{((IPEndPoint)listener.LocalEndpoint).Port}/dsm/prod/";
            listener.Stop();
            _settings.DataFolder = Directory.CreateTempSubdirectory().FullName;
            _host = new DsmHost(baseAddress, _settings);
            _utilities = new UtilitiesServiceClient(UtilitiesServiceClient.EndpointConfiguration.BasicHttpBinding_IUtilitiesService, baseAddress + "utilities/v1");
            _validation = new ValidationTokenServiceClient(ValidationTokenServiceClient.EndpointConfiguration.BasicHttpBinding_IValidationTokenService, baseAddress + "validtoken/v1");
            await _utilities.OpenAsync();
            await _validation.OpenAsync();
        }

        public async Task DisposeAsync()
        {
            await _utilities.CloseAsync();
            await _validation.CloseAsync();
            _host.Dispose();
            Directory.Delete(_settings.DataFolder, true);
        }

        [Fact]
        public async Task ClientsOpenCallAndClose()
        {
            Assert.Equal(CommunicationState.Opened, _utilities.State);
            Assert.True(await _utilities.IsOnlineAsync());
            await _utilities.CloseAsync();
            Assert.Equal(CommunicationState.Closed, _utilities.State);
        }

        [Fact]
        public async Task FoldersPathsAndVersionsDeriveFromTheDataFolderAndSettings()
        {
            var install = await _utilities.GetDsmInstallDirectoryAsync();
            Assert.Equal(_settings.DataFolder, await _utilities.GetLocalDataRootPathAsync());
            Assert.Equal(Path.Combine(install, "Config"), await _utilities.GetConfigDirectoryAsync());
            foreach (var folder in new[] { install, await _utilities.GetResultDirectoryAsync(), await _utilities.GetPatchDirectoryAsync(), await _utilities.GetSetupDirectoryAsync(),
                await _utilities.GetServiceToolSetupDirectoryAsync(), await _utilities.GetLocalUserAppDataPathAsync(), await _utilities.GetLocalUserAppDataConfigPathAsync(),
                await _utilities.GetLocalUserAppDataSetupPathAsync() })
            {
                Assert.StartsWith(_settings.DataFolder, folder);
            }
            Assert.EndsWith("OTPGenerator.exe", await _utilities.GetServiceToolLaunchPathAsync(ServiceTools1.OTPGenerator));
            Assert.Equal(_settings.AssemblyVersion, await _utilities.GetAssemblyVersionAsync(Tool));
            Assert.Equal(_settings.SoftwareVersion, await _utilities.GetSoftwareVersionAsync(Tool));
        }

        [Fact]
        public async Task UserRightsComeFromTheDrmThatWasWritten()
        {
            Assert.Equal(_settings.UserName, await _utilities.GetFirstUserAsync());
            Assert.Empty(await _utilities.GetServiceProvidersForUserAsync("tech6", null));
            Assert.False(await _utilities.IsServiceToolConfiguredAsync(Tool));

            await _utilities.UpdateUserDrmAttributeAsync("tech6", Tool, "Role", "Admin");
            await _utilities.UpdateUserDrmAttributeAsync("tech6", Tool, "Main/Visible", "true");

            Assert.Equal("Admin", await _utilities.GetUserAttributeAsync("tech6", Tool, "Role"));
            Assert.Equal("<Role>Admin</Role>", await _utilities.GetUserAttributeNodeAsync("tech6", Tool, "Role"));
            Assert.Equal("Admin", await _utilities.GetUserAttributeFromDrmAsync("tech6", "Role"));
            Assert.Equal("Admin", await _utilities.GetApplicationAttributeFromDrmAsync("tech6", Tool, "Role"));
            Assert.Equal("true", await _utilities.GetViewAttributeFromDrmAsync("tech6", Tool, "Main", "Visible"));
            Assert.Null(await _utilities.GetDsmDataAttributeFromDrmAsync("tech6", "Role"));
            Assert.Equal(new[] { "OTPGenerator" }, await _utilities.GetServiceToolsFromUserDrmAsync("tech6"));
            Assert.Equal(new[] { Tool }, await _utilities.GetServiceToolsEnumFromUserDrmAsync("tech6"));
            Assert.True(await _utilities.IsServiceToolConfiguredAsync(Tool));
            Assert.Equal("tech6", await _utilities.GetFirstUserAsync());
            Assert.Equal("SP-001", Assert.Single(await _utilities.GetServiceProvidersForUserAsync("tech6", Tool)).ServiceProviderId);
            Assert.Single(await _utilities.GetServiceProvidersForUserAsync("tech6", null));
            Assert.Equal(_settings.UserName, await _utilities.GetDsmUserNameAsync());
            Assert.True(await _utilities.IsDefaultUserDirectAsync());
            Assert.False(await _utilities.IsDirectUserAsync("tech6"));
        }

        [Fact]
        public async Task AuthenticationAndEulaFollowTheirWrites()
        {
            Assert.Null(await _utilities.GetLastAuthenticationDateAsync("tech7", Tool));
            await _utilities.GenerateTokenForAsync("tech7");
            Assert.InRange(await _utilities.GetLastAuthenticationDateAsync("tech7", Tool) ?? default, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
            Assert.Equal(_settings.AuthenticationPeriodDays, await _utilities.GetAuthenticationPeriodAsync("tech7"));

            await _utilities.SetPastDueUsesAsync("tech7", 3);
            Assert.Equal("3", await _utilities.GetDsmDataAttributeFromDrmAsync("tech7", "PastDueUses"));

            Assert.Equal(_settings.EulaVersion, await _utilities.GetDefaultEulaVersionAsync());
            Assert.Equal(_settings.EulaText, await _utilities.GetDefaultEulaAsync());
            Assert.Null(await _utilities.GetLatestEulaAcceptedAsync("tech7", Tool));
            await _utilities.SetLatestEulaAsync("tech7", Tool, "2.0");
            Assert.Equal("2.0", await _utilities.GetLatestEulaAcceptedAsync("tech7", Tool));
        }

        [Fact]
        public async Task FileTransferConfigSequenceAndUploadQueue()
        {
            await _utilities.CreateFileTransferConfigAsync();
            await _utilities.UpdateFileTransferAttributeAsync(Tool, "Server", "upload.example");
            Assert.Equal("upload.example", await _utilities.GetFileTransferAttributeAsync(Tool, "Server"));

            await _utilities.UpdateOutOfSequenceFilesAsync(new[] { 3, 5, 8 });
            Assert.Equal(new[] { 3, 5, 8 }, await _utilities.GetOutOfSequenceFilesAsync());

            await _utilities.WriteToFileAsync(Path.Combine("Upload", "OTPGenerator", "result1.xml"), "<result />");
            Assert.Equal("<UploadQueue>\n  <File>result1.xml</File>\n</UploadQueue>", (await _utilities.GetUploadQueueXmlAsync(Tool)).ReplaceLineEndings("\n"));
            Assert.True(await _utilities.ClearFileFromUploadQueueAsync(Tool, "result1.xml"));
            Assert.False(await _utilities.ClearFileFromUploadQueueAsync(Tool, "result1.xml"));
            Assert.Equal("<UploadQueue />", await _utilities.GetUploadQueueXmlAsync(Tool));
        }

        [Fact]
        public async Task DeleteQueueHoldsWhatWasAdded()
        {
            Assert.False(await _utilities.DataToDeleteExistsAsync());
            await _utilities.AddNodeToDeleteQueueAsync(new DeleteData { Type = "Result", Keyes = new[] { new DsmApi.UtilitiesService.KeyValuePair { Name = "Id", Value = "42" } } });

            Assert.True(await _utilities.DataToDeleteExistsAsync());
            var item = Assert.Single(await _utilities.GetDeleteDataItemsAsync());
            Assert.Equal("Result", item.Type);
            Assert.Equal(("Id", "42"), (item.Keyes[0].Name, item.Keyes[0].Value));
        }

        [Fact]
        public async Task BacklogsComeFromTheSettings()
        {
            Assert.Equal(_settings.MyWorkBacklogDays, await _utilities.GetMyWorkBacklogDaysAsync());
            Assert.Equal(_settings.ServiceAssignmentBacklogDays, await _utilities.GetServiceAssignmentBacklogDaysAsync());
        }

        [Fact]
        public async Task OnlyIssuedOrComputedTokensWithinTheirLifetimeAreValid()
        {
            Assert.True(await _utilities.IsTokenValidAsync(Tool, await _utilities.GenerateTokenAsync()));
            var now = DateTime.UtcNow;
            var computed = await _utilities.ComputeTokenAsync(now, Tool);
            Assert.Equal(computed, await _utilities.ComputeTokenAsync(now, Tool));
            Assert.True(await _utilities.IsTokenValidAsync(Tool, computed));
            Assert.False(await _utilities.IsTokenValidAsync(Tool, await _utilities.ComputeTokenAsync(now.AddDays(-1), Tool)));
            Assert.False(await _utilities.IsTokenValidAsync(Tool, "0123456789ABCDEF0123456789ABCDEF"));
        }

        [Fact]
        public async Task ValidationServiceFollowsATokensLife()
        {
            var token = await _utilities.GenerateTokenForAsync("tech12");
            var result = await _validation.ValidateAsync(token);
            Assert.True(result.IsValid);
            Assert.Equal("tech12", result.Subject);
            var validUntil = await _validation.CheckTokenValidTimeAsync(token);
            Assert.True(validUntil > DateTime.UtcNow);
            Assert.True(await _validation.ExtendTokenAsync(token) >= validUntil);

            await _validation.RevokeTokenAsync(token);
            var notFound = await Assert.ThrowsAsync<FaultException<ValidationTokenNotFoundFault>>(() => _validation.ValidateAsync(token));
            Assert.Equal(token, notFound.Detail.Token);

            var expired = await _utilities.ComputeTokenAsync(DateTime.UtcNow.AddDays(-1), Tool);
            Assert.False((await _validation.ValidateAsync(expired)).IsValid);
            Assert.Equal(expired, (await Assert.ThrowsAsync<FaultException<InvalidTokenFault>>(() => _validation.ExtendTokenAsync(expired))).Detail.Token);
        }
    }
}
