// A plain stand-in for the DSM service, the host program that DsmApi's clients call and that can't be had here.
// It answers the SOAP 1.1 calls of IUtilitiesService and IValidationTokenService over HttpListener, in memory, from
// settings.json beside it and from one data folder. It is not the DSM service.
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text.Json;
using System.Xml.Linq;
using DsmApi.UtilitiesService;

namespace DsmService
{
    public sealed class DsmHost : IDisposable
    {
        public const string DefaultBaseAddress = "http://localhost:8091/dsm/prod/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ContractNamespace = "http://tempuri.org/";
        private readonly HttpListener _listener = new HttpListener();
        private readonly object[] _services;

        public DsmHost(string baseAddress, Settings settings)
        {
            var tokens = new ValidationTokenService(TimeSpan.FromMinutes(settings.TokenMinutes));
            _services = new object[] { new UtilitiesService(settings, tokens), tokens };
            _listener.Prefixes.Add(baseAddress);
            _listener.Start();
            _ = ServeAsync();
        }

        public static async Task Main(string[] args)
        {
            var settings = Settings.Load();
            var baseAddress = args.Length > 0 ? args[0] : DefaultBaseAddress;
            using var host = new DsmHost(baseAddress, settings);
            Console.WriteLine($"DSM service stand-in on {baseAddress}, data folder {settings.DataFolder}");
            await Task.Delay(Timeout.Infinite);
        }

        public void Dispose() => _listener.Close();

        private async Task ServeAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                await ReplyAsync(context);
            }
        }

        // The SOAPAction header (http://tempuri.org/<contract>/<operation>) names the operation.
        private async Task ReplyAsync(HttpListenerContext context)
        {
            var action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"').Split('/');
            var operation = action[^1];
            XElement body;
            try
            {
                var contract = typeof(IUtilitiesService).Assembly.GetTypes().Single(t => t.IsInterface && t.Name == action[^2]);
                var method = contract.GetMethod(operation + "Async");
                var request = XElement.Load(context.Request.InputStream).Element(Soap + "Body").Elements().First();
                var arguments = method.GetParameters().Select(p => Read(request.Element(XName.Get(p.Name, ContractNamespace)), p.ParameterType)).ToArray();
                var task = (Task)method.Invoke(_services.Single(contract.IsInstanceOfType), BindingFlags.DoNotWrapExceptions, null, arguments, null);
                await task;
                body = new XElement(XName.Get(operation + "Response", ContractNamespace));
                if (method.ReturnType.IsGenericType)
                {
                    body.Add(Write(method.ReturnType.GetGenericArguments()[0], method.ReturnType.GetProperty("Result").GetValue(task), XName.Get(operation + "Result", ContractNamespace)));
                }
            }
            catch (Exception e)
            {
                var detail = e.GetType().GetProperty("Detail")?.GetValue(e);
                context.Response.StatusCode = 500;
                body = new XElement(Soap + "Fault",
                    new XElement("faultcode", e is FaultException ? "s:Client" : "s:Server"),
                    new XElement("faultstring", e.Message),
                    detail == null ? null : new XElement("detail", Write(detail.GetType(), detail)));
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", body)).Save(context.Response.OutputStream, SaveOptions.DisableFormatting);
            context.Response.Close();
        }

        private static object Read(XElement element, Type type) =>
            element == null ? null : new DataContractSerializer(type, element.Name.LocalName, element.Name.NamespaceName).ReadObject(element.CreateReader());

        private static XElement Write(Type type, object value, XName name = null)
        {
            var document = new XDocument();
            using (var writer = document.CreateWriter())
            {
                (name == null ? new DataContractSerializer(type) : new DataContractSerializer(type, name.LocalName, name.NamespaceName)).WriteObject(writer, value);
            }
            return document.Root;
        }
    }

    // settings.json beside the stand-in; an empty DataFolder is a folder under the temp folder.
    public sealed class Settings
    {
        public string DataFolder { get; set; }
        public string UserName { get; set; }
        public string[] DirectUsers { get; set; }
        public ServiceProviderKeyFields[] ServiceProviders { get; set; }
        public string AssemblyVersion { get; set; }
        public string SoftwareVersion { get; set; }
        public bool IsOnline { get; set; }
        public string EulaVersion { get; set; }
        public string EulaText { get; set; }
        public int AuthenticationPeriodDays { get; set; }
        public int TokenMinutes { get; set; }
        public int MyWorkBacklogDays { get; set; }
        public int ServiceAssignmentBacklogDays { get; set; }

        public static Settings Load()
        {
            var settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "settings.json")));
            settings.DataFolder = string.IsNullOrEmpty(settings.DataFolder) ? Path.Combine(Path.GetTempPath(), "DsmService") : settings.DataFolder;
            return settings;
        }
    }
}
