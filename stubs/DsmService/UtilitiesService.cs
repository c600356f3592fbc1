// Part of the DSM service stand-in (see Program.cs): the utilities service. Its folders and paths derive from the
// data folder; what one call stores in memory, its matching read returns.
using System.Xml.Linq;
using DsmApi.UtilitiesService;

namespace DsmService
{
    public sealed class UtilitiesService : IUtilitiesService
    {
        private const string DsmData = "DsmData";
        private readonly Settings _settings;
        private readonly ValidationTokenService _tokens;
        private readonly Dictionary<(string Technician, string Tool, string Name), string> _drm = new();
        private readonly Dictionary<(string Technician, ServiceTools Tool), string> _eulas = new();
        private readonly List<DeleteData> _deleteQueue = new();
        private Dictionary<(ServiceTools Tool, string Name), string> _fileTransfer;
        private int[] _outOfSequenceFiles = Array.Empty<int>();

        public UtilitiesService(Settings settings, ValidationTokenService tokens)
        {
            _settings = settings;
            _tokens = tokens;
        }

        private Task<string> Folder(params string[] parts) => Task.FromResult(Path.Combine(_settings.DataFolder, Path.Combine(parts)));

        private string Upload(ServiceTools serviceTool) => Path.Combine(_settings.DataFolder, "Upload", serviceTool.ToString());

        private Task<string> Drm(string technicianId, string tool, string name) => Task.FromResult(_drm.GetValueOrDefault((technicianId, tool, name)));

        private Dictionary<(ServiceTools Tool, string Name), string> FileTransfer() =>
            _fileTransfer ?? throw new InvalidOperationException("There is no file transfer config: CreateFileTransferConfig makes it.");

        public Task<bool> IsDefaultUserDirectAsync() => IsDirectUserAsync(_settings.UserName);

        public Task<bool> IsDirectUserAsync(string technicianId) => Task.FromResult(_settings.DirectUsers.Contains(technicianId));

        public Task<string> GetDsmInstallDirectoryAsync() => Folder("DSM");

        public Task<string> GetConfigDirectoryAsync() => Folder("DSM", "Config");

        public Task<string> GetResultDirectoryAsync() => Folder("DSM", "Results");

        public Task<string> GetPatchDirectoryAsync() => Folder("DSM", "Patch");

        public Task<string> GetSetupDirectoryAsync() => Folder("DSM", "Setup");

        public Task<string> GetServiceToolSetupDirectoryAsync() => Folder("DSM", "Setup", "ServiceTools");

        public Task<string> GetServiceToolLaunchPathAsync(ServiceTools1 serviceTool) => Folder("DSM", "ServiceTools", serviceTool.ToString(), serviceTool + ".exe");

        public Task<string> GetLocalUserAppDataPathAsync() => Folder("AppData");

        public Task<string> GetLocalUserAppDataConfigPathAsync() => Folder("AppData", "Config");

        public Task<string> GetLocalUserAppDataSetupPathAsync() => Folder("AppData", "Setup");

        public Task<string> GetLocalDataRootPathAsync() => Folder();

        public Task<string> GetAssemblyVersionAsync(ServiceTools serviceTool) => Task.FromResult(_settings.AssemblyVersion);

        public Task<string> GetSoftwareVersionAsync(ServiceTools serviceTool) => Task.FromResult(_settings.SoftwareVersion);

        public Task<bool> IsOnlineAsync() => Task.FromResult(_settings.IsOnline);

        public Task<string> GetDsmUserNameAsync() => Task.FromResult(_settings.UserName);

        public Task<string> GetFirstUserAsync() => Task.FromResult(_drm.Keys.Select(k => k.Technician).FirstOrDefault() ?? _settings.UserName);

        public Task<ServiceProviderKeyFields[]> GetServiceProvidersForUserAsync(string userName, ServiceTools? serviceTool) =>
            Task.FromResult(Tools(userName).Any(t => serviceTool == null || t == serviceTool.ToString()) ? _settings.ServiceProviders : Array.Empty<ServiceProviderKeyFields>());

        public Task UpdateUserDrmAttributeAsync(string technicianId, ServiceTools serviceTool, string nodeName, string nodeValue)
        {
            _drm[(technicianId, serviceTool.ToString(), nodeName)] = nodeValue;
            return Task.CompletedTask;
        }

        public Task<string> GetUserAttributeAsync(string technicianId, ServiceTools serviceTool, string nodeName) => Drm(technicianId, serviceTool.ToString(), nodeName);

        public async Task<string> GetUserAttributeNodeAsync(string technicianId, ServiceTools serviceTool, string nodeName) =>
            await GetUserAttributeAsync(technicianId, serviceTool, nodeName) is string value ? new XElement(nodeName, value).ToString() : null;

        public Task<string> GetUserAttributeFromDrmAsync(string technicianId, string attributeName) =>
            Task.FromResult(_drm.FirstOrDefault(e => e.Key.Technician == technicianId && e.Key.Name == attributeName).Value);

        public Task<string> GetApplicationAttributeFromDrmAsync(string technicianId, ServiceTools serviceTool, string attributeName) => Drm(technicianId, serviceTool.ToString(), attributeName);

        public Task<string> GetViewAttributeFromDrmAsync(string technicianId, ServiceTools serviceTool, string viewName, string attributeName) => Drm(technicianId, serviceTool.ToString(), viewName + "/" + attributeName);

        public Task<string> GetDsmDataAttributeFromDrmAsync(string technicianId, string attributeName) => Drm(technicianId, DsmData, attributeName);

        private IEnumerable<string> Tools(string technicianId) => _drm.Keys.Where(k => k.Technician == technicianId && k.Tool != DsmData).Select(k => k.Tool).Distinct();

        public Task<string[]> GetServiceToolsFromUserDrmAsync(string technicianId) => Task.FromResult(Tools(technicianId).ToArray());

        public Task<ServiceTools[]> GetServiceToolsEnumFromUserDrmAsync(string technicianId) => Task.FromResult(Tools(technicianId).Select(Enum.Parse<ServiceTools>).ToArray());

        public Task<bool> IsServiceToolConfiguredAsync(ServiceTools serviceTool) => Task.FromResult(_drm.Keys.Any(k => k.Tool == serviceTool.ToString()));

        public Task<DateTime?> GetLastAuthenticationDateAsync(string technicianId, ServiceTools serviceTool) => Task.FromResult(_tokens.LastIssued(technicianId));

        public Task<int> GetAuthenticationPeriodAsync(string userName) => Task.FromResult(_settings.AuthenticationPeriodDays);

        public Task SetPastDueUsesAsync(string technicianId, int usesLeft)
        {
            _drm[(technicianId, DsmData, "PastDueUses")] = usesLeft.ToString();
            return Task.CompletedTask;
        }

        public Task<string> GetDefaultEulaVersionAsync() => Task.FromResult(_settings.EulaVersion);

        public Task<string> GetDefaultEulaAsync() => Task.FromResult(_settings.EulaText);

        public Task<string> GetLatestEulaAcceptedAsync(string technicianId, ServiceTools serviceTool) => Task.FromResult(_eulas.GetValueOrDefault((technicianId, serviceTool)));

        public Task SetLatestEulaAsync(string technicianId, ServiceTools serviceTool, string version)
        {
            _eulas[(technicianId, serviceTool)] = version;
            return Task.CompletedTask;
        }

        public Task CreateFileTransferConfigAsync()
        {
            _fileTransfer = new Dictionary<(ServiceTools Tool, string Name), string>();
            return Task.CompletedTask;
        }

        public Task UpdateFileTransferAttributeAsync(ServiceTools serviceTool, string nodeName, string nodeValue)
        {
            FileTransfer()[(serviceTool, nodeName)] = nodeValue;
            return Task.CompletedTask;
        }

        public Task<string> GetFileTransferAttributeAsync(ServiceTools serviceTool, string nodeName) => Task.FromResult(FileTransfer().GetValueOrDefault((serviceTool, nodeName)));

        public Task UpdateOutOfSequenceFilesAsync(int[] lstSequenceNumbers)
        {
            _outOfSequenceFiles = lstSequenceNumbers;
            return Task.CompletedTask;
        }

        public Task<int[]> GetOutOfSequenceFilesAsync() => Task.FromResult(_outOfSequenceFiles);

        public Task WriteToFileAsync(string fileName, string data)
        {
            var path = Path.Combine(_settings.DataFolder, fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return File.WriteAllTextAsync(path, data);
        }

        public Task<string> GetUploadQueueXmlAsync(ServiceTools serviceTool)
        {
            var folder = Upload(serviceTool);
            var files = Directory.Exists(folder) ? Directory.GetFiles(folder).Select(Path.GetFileName).Order() : Enumerable.Empty<string>();
            return Task.FromResult(new XElement("UploadQueue", files.Select(f => new XElement("File", f))).ToString());
        }

        public Task<bool> ClearFileFromUploadQueueAsync(ServiceTools serviceTool, string uploadFileName)
        {
            var path = Path.Combine(Upload(serviceTool), uploadFileName);
            var queued = File.Exists(path);
            File.Delete(path);
            return Task.FromResult(queued);
        }

        public Task<bool> DataToDeleteExistsAsync() => Task.FromResult(_deleteQueue.Count > 0);

        public Task AddNodeToDeleteQueueAsync(DeleteData deleteItem)
        {
            _deleteQueue.Add(deleteItem);
            return Task.CompletedTask;
        }

        public Task<DeleteData[]> GetDeleteDataItemsAsync() => Task.FromResult(_deleteQueue.ToArray());

        public Task<int> GetMyWorkBacklogDaysAsync() => Task.FromResult(_settings.MyWorkBacklogDays);

        public Task<int> GetServiceAssignmentBacklogDaysAsync() => Task.FromResult(_settings.ServiceAssignmentBacklogDays);

        public Task<string> GenerateTokenAsync() => Task.FromResult(_tokens.Issue(_settings.UserName));

        public Task<string> GenerateTokenForAsync(string subject) => Task.FromResult(_tokens.Issue(subject));

        public Task<string> ComputeTokenAsync(DateTime dt, ServiceTools serviceTool) => Task.FromResult(_tokens.Compute(dt, serviceTool.ToString()));

        public Task<bool> IsTokenValidAsync(ServiceTools serviceTool, string token) => Task.FromResult(_tokens.IsValid(token));
    }
}
