namespace DsmApi.UtilitiesService
{
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceProviderKeyFields", Namespace="http://schemas.datacontract.org/2004/07/DSMApplication.Service.V1.Models")]
    public class ServiceProviderKeyFields : object {
        
        private string ServiceProviderIdField;

        private string ServiceProviderNameField;

        private string ServiceTerritoryField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceProviderId {
            get {
                return this.ServiceProviderIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceProviderIdField, value) != true)) {
                    this.ServiceProviderIdField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceProviderName {
            get {
                return this.ServiceProviderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceProviderNameField, value) != true)) {
                    this.ServiceProviderNameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceTerritory {
            get {
                return this.ServiceTerritoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceTerritoryField, value) != true)) {
                    this.ServiceTerritoryField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteData", Namespace="http://schemas.datacontract.org/2004/07/DSMApplication.Service.V1.Models")]
    public class DeleteData : object {

        private DsmApi.UtilitiesService.KeyValuePair[] KeyesField;

        private string TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DsmApi.UtilitiesService.KeyValuePair[] Keyes {
            get {
                return this.KeyesField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyesField, value) != true)) {
                    this.KeyesField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeyValuePair", Namespace="http://schemas.datacontract.org/2004/07/DSMApplication.Service.V1.Models")]
    public class KeyValuePair : object {

        private string NameField;

        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceTools", Namespace="http://schemas.datacontract.org/2004/07/DSMApplication.Service.V1.Models")]
    public enum ServiceTools : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OTPGenerator = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceTools", Namespace="http://schemas.datacontract.org/2004/07/DSMApplication.Common")]
    public enum ServiceTools1 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OTPGenerator = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DsmApi.UtilitiesService.IUtilitiesService")]
    public interface IUtilitiesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/IsDefaultUserDirect", ReplyAction="http://tempuri.org/IUtilitiesService/IsDefaultUserDirectResponse")]
        System.Threading.Tasks.Task<bool> IsDefaultUserDirectAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/IsDirectUser", ReplyAction="http://tempuri.org/IUtilitiesService/IsDirectUserResponse")]
        System.Threading.Tasks.Task<bool> IsDirectUserAsync(string technicianId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetConfigDirectory", ReplyAction="http://tempuri.org/IUtilitiesService/GetConfigDirectoryResponse")]
        System.Threading.Tasks.Task<string> GetConfigDirectoryAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetResultDirectory", ReplyAction="http://tempuri.org/IUtilitiesService/GetResultDirectoryResponse")]
        System.Threading.Tasks.Task<string> GetResultDirectoryAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetPatchDirectory", ReplyAction="http://tempuri.org/IUtilitiesService/GetPatchDirectoryResponse")]
        System.Threading.Tasks.Task<string> GetPatchDirectoryAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetSetupDirectory", ReplyAction="http://tempuri.org/IUtilitiesService/GetSetupDirectoryResponse")]
        System.Threading.Tasks.Task<string> GetSetupDirectoryAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetServiceToolSetupDirectory", ReplyAction="http://tempuri.org/IUtilitiesService/GetServiceToolSetupDirectoryResponse")]
        System.Threading.Tasks.Task<string> GetServiceToolSetupDirectoryAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetDsmInstallDirectory", ReplyAction="http://tempuri.org/IUtilitiesService/GetDsmInstallDirectoryResponse")]
        System.Threading.Tasks.Task<string> GetDsmInstallDirectoryAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetAssemblyVersion", ReplyAction="http://tempuri.org/IUtilitiesService/GetAssemblyVersionResponse")]
        System.Threading.Tasks.Task<string> GetAssemblyVersionAsync(DsmApi.UtilitiesService.ServiceTools serviceTool);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/UpdateFileTransferAttribute", ReplyAction="http://tempuri.org/IUtilitiesService/UpdateFileTransferAttributeResponse")]
        System.Threading.Tasks.Task UpdateFileTransferAttributeAsync(DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName, string nodeValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/UpdateOutOfSequenceFiles", ReplyAction="http://tempuri.org/IUtilitiesService/UpdateOutOfSequenceFilesResponse")]
        System.Threading.Tasks.Task UpdateOutOfSequenceFilesAsync(int[] lstSequenceNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetOutOfSequenceFiles", ReplyAction="http://tempuri.org/IUtilitiesService/GetOutOfSequenceFilesResponse")]
        System.Threading.Tasks.Task<int[]> GetOutOfSequenceFilesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetFileTransferAttribute", ReplyAction="http://tempuri.org/IUtilitiesService/GetFileTransferAttributeResponse")]
        System.Threading.Tasks.Task<string> GetFileTransferAttributeAsync(DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetUserAttributeFromDrm", ReplyAction="http://tempuri.org/IUtilitiesService/GetUserAttributeFromDrmResponse")]
        System.Threading.Tasks.Task<string> GetUserAttributeFromDrmAsync(string technicianId, string attributeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetApplicationAttributeFromDrm", ReplyAction="http://tempuri.org/IUtilitiesService/GetApplicationAttributeFromDrmResponse")]
        System.Threading.Tasks.Task<string> GetApplicationAttributeFromDrmAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string attributeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetViewAttributeFromDrm", ReplyAction="http://tempuri.org/IUtilitiesService/GetViewAttributeFromDrmResponse")]
        System.Threading.Tasks.Task<string> GetViewAttributeFromDrmAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string viewName, string attributeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetDsmDataAttributeFromDrm", ReplyAction="http://tempuri.org/IUtilitiesService/GetDsmDataAttributeFromDrmResponse")]
        System.Threading.Tasks.Task<string> GetDsmDataAttributeFromDrmAsync(string technicianId, string attributeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetLastAuthenticationDate", ReplyAction="http://tempuri.org/IUtilitiesService/GetLastAuthenticationDateResponse")]
        System.Threading.Tasks.Task<System.Nullable<System.DateTime>> GetLastAuthenticationDateAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetDefaultEulaVersion", ReplyAction="http://tempuri.org/IUtilitiesService/GetDefaultEulaVersionResponse")]
        System.Threading.Tasks.Task<string> GetDefaultEulaVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetDefaultEula", ReplyAction="http://tempuri.org/IUtilitiesService/GetDefaultEulaResponse")]
        System.Threading.Tasks.Task<string> GetDefaultEulaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetLatestEulaAccepted", ReplyAction="http://tempuri.org/IUtilitiesService/GetLatestEulaAcceptedResponse")]
        System.Threading.Tasks.Task<string> GetLatestEulaAcceptedAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/SetLatestEula", ReplyAction="http://tempuri.org/IUtilitiesService/SetLatestEulaResponse")]
        System.Threading.Tasks.Task SetLatestEulaAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetUserAttribute", ReplyAction="http://tempuri.org/IUtilitiesService/GetUserAttributeResponse")]
        System.Threading.Tasks.Task<string> GetUserAttributeAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetUserAttributeNode", ReplyAction="http://tempuri.org/IUtilitiesService/GetUserAttributeNodeResponse")]
        System.Threading.Tasks.Task<string> GetUserAttributeNodeAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetServiceToolsFromUserDrm", ReplyAction="http://tempuri.org/IUtilitiesService/GetServiceToolsFromUserDrmResponse")]
        System.Threading.Tasks.Task<string[]> GetServiceToolsFromUserDrmAsync(string technicianId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetServiceToolsEnumFromUserDrm", ReplyAction="http://tempuri.org/IUtilitiesService/GetServiceToolsEnumFromUserDrmResponse")]
        System.Threading.Tasks.Task<DsmApi.UtilitiesService.ServiceTools[]> GetServiceToolsEnumFromUserDrmAsync(string technicianId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/IsServiceToolConfigured", ReplyAction="http://tempuri.org/IUtilitiesService/IsServiceToolConfiguredResponse")]
        System.Threading.Tasks.Task<bool> IsServiceToolConfiguredAsync(DsmApi.UtilitiesService.ServiceTools serviceTool);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/UpdateUserDrmAttribute", ReplyAction="http://tempuri.org/IUtilitiesService/UpdateUserDrmAttributeResponse")]
        System.Threading.Tasks.Task UpdateUserDrmAttributeAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName, string nodeValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetDsmUserName", ReplyAction="http://tempuri.org/IUtilitiesService/GetDsmUserNameResponse")]
        System.Threading.Tasks.Task<string> GetDsmUserNameAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetServiceProvidersForUser", ReplyAction="http://tempuri.org/IUtilitiesService/GetServiceProvidersForUserResponse")]
        System.Threading.Tasks.Task<DsmApi.UtilitiesService.ServiceProviderKeyFields[]> GetServiceProvidersForUserAsync(string userName, System.Nullable<DsmApi.UtilitiesService.ServiceTools> serviceTool);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/CreateFileTransferConfig", ReplyAction="http://tempuri.org/IUtilitiesService/CreateFileTransferConfigResponse")]
        System.Threading.Tasks.Task CreateFileTransferConfigAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetUploadQueueXml", ReplyAction="http://tempuri.org/IUtilitiesService/GetUploadQueueXmlResponse")]
        System.Threading.Tasks.Task<string> GetUploadQueueXmlAsync(DsmApi.UtilitiesService.ServiceTools serviceTool);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/ClearFileFromUploadQueue", ReplyAction="http://tempuri.org/IUtilitiesService/ClearFileFromUploadQueueResponse")]
        System.Threading.Tasks.Task<bool> ClearFileFromUploadQueueAsync(DsmApi.UtilitiesService.ServiceTools serviceTool, string uploadFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetAuthenticationPeriod", ReplyAction="http://tempuri.org/IUtilitiesService/GetAuthenticationPeriodResponse")]
        System.Threading.Tasks.Task<int> GetAuthenticationPeriodAsync(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/SetPastDueUses", ReplyAction="http://tempuri.org/IUtilitiesService/SetPastDueUsesResponse")]
        System.Threading.Tasks.Task SetPastDueUsesAsync(string technicianId, int usesLeft);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/DataToDeleteExists", ReplyAction="http://tempuri.org/IUtilitiesService/DataToDeleteExistsResponse")]
        System.Threading.Tasks.Task<bool> DataToDeleteExistsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/AddNodeToDeleteQueue", ReplyAction="http://tempuri.org/IUtilitiesService/AddNodeToDeleteQueueResponse")]
        System.Threading.Tasks.Task AddNodeToDeleteQueueAsync(DsmApi.UtilitiesService.DeleteData deleteItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetFirstUser", ReplyAction="http://tempuri.org/IUtilitiesService/GetFirstUserResponse")]
        System.Threading.Tasks.Task<string> GetFirstUserAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetDeleteDataItems", ReplyAction="http://tempuri.org/IUtilitiesService/GetDeleteDataItemsResponse")]
        System.Threading.Tasks.Task<DsmApi.UtilitiesService.DeleteData[]> GetDeleteDataItemsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/WriteToFile", ReplyAction="http://tempuri.org/IUtilitiesService/WriteToFileResponse")]
        System.Threading.Tasks.Task WriteToFileAsync(string fileName, string data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetMyWorkBacklogDays", ReplyAction="http://tempuri.org/IUtilitiesService/GetMyWorkBacklogDaysResponse")]
        System.Threading.Tasks.Task<int> GetMyWorkBacklogDaysAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/ComputeToken", ReplyAction="http://tempuri.org/IUtilitiesService/ComputeTokenResponse")]
        System.Threading.Tasks.Task<string> ComputeTokenAsync(System.DateTime dt, DsmApi.UtilitiesService.ServiceTools serviceTool);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GenerateToken", ReplyAction="http://tempuri.org/IUtilitiesService/GenerateTokenResponse")]
        System.Threading.Tasks.Task<string> GenerateTokenAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GenerateTokenFor", ReplyAction="http://tempuri.org/IUtilitiesService/GenerateTokenForResponse")]
        System.Threading.Tasks.Task<string> GenerateTokenForAsync(string subject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/IsTokenValid", ReplyAction="http://tempuri.org/IUtilitiesService/IsTokenValidResponse")]
        System.Threading.Tasks.Task<bool> IsTokenValidAsync(DsmApi.UtilitiesService.ServiceTools serviceTool, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetServiceAssignmentBacklogDays", ReplyAction="http://tempuri.org/IUtilitiesService/GetServiceAssignmentBacklogDaysResponse")]
        System.Threading.Tasks.Task<int> GetServiceAssignmentBacklogDaysAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetSoftwareVersion", ReplyAction="http://tempuri.org/IUtilitiesService/GetSoftwareVersionResponse")]
        System.Threading.Tasks.Task<string> GetSoftwareVersionAsync(DsmApi.UtilitiesService.ServiceTools serviceTool);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetLocalUserAppDataPath", ReplyAction="http://tempuri.org/IUtilitiesService/GetLocalUserAppDataPathResponse")]
        System.Threading.Tasks.Task<string> GetLocalUserAppDataPathAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetLocalUserAppDataConfigPath", ReplyAction="http://tempuri.org/IUtilitiesService/GetLocalUserAppDataConfigPathResponse")]
        System.Threading.Tasks.Task<string> GetLocalUserAppDataConfigPathAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetLocalUserAppDataSetupPath", ReplyAction="http://tempuri.org/IUtilitiesService/GetLocalUserAppDataSetupPathResponse")]
        System.Threading.Tasks.Task<string> GetLocalUserAppDataSetupPathAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetLocalDataRootPath", ReplyAction="http://tempuri.org/IUtilitiesService/GetLocalDataRootPathResponse")]
        System.Threading.Tasks.Task<string> GetLocalDataRootPathAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/GetServiceToolLaunchPath", ReplyAction="http://tempuri.org/IUtilitiesService/GetServiceToolLaunchPathResponse")]
        System.Threading.Tasks.Task<string> GetServiceToolLaunchPathAsync(DsmApi.UtilitiesService.ServiceTools1 serviceTool);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilitiesService/IsOnline", ReplyAction="http://tempuri.org/IUtilitiesService/IsOnlineResponse")]
        System.Threading.Tasks.Task<bool> IsOnlineAsync();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    public class UtilitiesServiceClient : System.ServiceModel.ClientBase<IUtilitiesService>, IUtilitiesService {

        public UtilitiesServiceClient() :
                base(GetDefaultBinding(), GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_IUtilitiesService.ToString();
        }
        
        public UtilitiesServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public UtilitiesServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public UtilitiesServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public UtilitiesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<bool> IsDefaultUserDirectAsync() {
            return base.Channel.IsDefaultUserDirectAsync();
        }
        
        public System.Threading.Tasks.Task<bool> IsDirectUserAsync(string technicianId) {
            return base.Channel.IsDirectUserAsync(technicianId);
        }
        
        public System.Threading.Tasks.Task<string> GetConfigDirectoryAsync() {
            return base.Channel.GetConfigDirectoryAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetResultDirectoryAsync() {
            return base.Channel.GetResultDirectoryAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetPatchDirectoryAsync() {
            return base.Channel.GetPatchDirectoryAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetSetupDirectoryAsync() {
            return base.Channel.GetSetupDirectoryAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetServiceToolSetupDirectoryAsync() {
            return base.Channel.GetServiceToolSetupDirectoryAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetDsmInstallDirectoryAsync() {
            return base.Channel.GetDsmInstallDirectoryAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetAssemblyVersionAsync(DsmApi.UtilitiesService.ServiceTools serviceTool) {
            return base.Channel.GetAssemblyVersionAsync(serviceTool);
        }
        
        public System.Threading.Tasks.Task UpdateFileTransferAttributeAsync(DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName, string nodeValue) {
            return base.Channel.UpdateFileTransferAttributeAsync(serviceTool, nodeName, nodeValue);
        }
        
        public System.Threading.Tasks.Task UpdateOutOfSequenceFilesAsync(int[] lstSequenceNumbers) {
            return base.Channel.UpdateOutOfSequenceFilesAsync(lstSequenceNumbers);
        }
        
        public System.Threading.Tasks.Task<int[]> GetOutOfSequenceFilesAsync() {
            return base.Channel.GetOutOfSequenceFilesAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetFileTransferAttributeAsync(DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName) {
            return base.Channel.GetFileTransferAttributeAsync(serviceTool, nodeName);
        }
        
        public System.Threading.Tasks.Task<string> GetUserAttributeFromDrmAsync(string technicianId, string attributeName) {
            return base.Channel.GetUserAttributeFromDrmAsync(technicianId, attributeName);
        }
        
        public System.Threading.Tasks.Task<string> GetApplicationAttributeFromDrmAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string attributeName) {
            return base.Channel.GetApplicationAttributeFromDrmAsync(technicianId, serviceTool, attributeName);
        }
        
        public System.Threading.Tasks.Task<string> GetViewAttributeFromDrmAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string viewName, string attributeName) {
            return base.Channel.GetViewAttributeFromDrmAsync(technicianId, serviceTool, viewName, attributeName);
        }
        
        public System.Threading.Tasks.Task<string> GetDsmDataAttributeFromDrmAsync(string technicianId, string attributeName) {
            return base.Channel.GetDsmDataAttributeFromDrmAsync(technicianId, attributeName);
        }
        
        public System.Threading.Tasks.Task<System.Nullable<System.DateTime>> GetLastAuthenticationDateAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool) {
            return base.Channel.GetLastAuthenticationDateAsync(technicianId, serviceTool);
        }
        
        public System.Threading.Tasks.Task<string> GetDefaultEulaVersionAsync() {
            return base.Channel.GetDefaultEulaVersionAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetDefaultEulaAsync() {
            return base.Channel.GetDefaultEulaAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetLatestEulaAcceptedAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool) {
            return base.Channel.GetLatestEulaAcceptedAsync(technicianId, serviceTool);
        }
        
        public System.Threading.Tasks.Task SetLatestEulaAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string version) {
            return base.Channel.SetLatestEulaAsync(technicianId, serviceTool, version);
        }
        
        public System.Threading.Tasks.Task<string> GetUserAttributeAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName) {
            return base.Channel.GetUserAttributeAsync(technicianId, serviceTool, nodeName);
        }
        
        public System.Threading.Tasks.Task<string> GetUserAttributeNodeAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName) {
            return base.Channel.GetUserAttributeNodeAsync(technicianId, serviceTool, nodeName);
        }
        
        public System.Threading.Tasks.Task<string[]> GetServiceToolsFromUserDrmAsync(string technicianId) {
            return base.Channel.GetServiceToolsFromUserDrmAsync(technicianId);
        }
        
        public System.Threading.Tasks.Task<DsmApi.UtilitiesService.ServiceTools[]> GetServiceToolsEnumFromUserDrmAsync(string technicianId) {
            return base.Channel.GetServiceToolsEnumFromUserDrmAsync(technicianId);
        }
        
        public System.Threading.Tasks.Task<bool> IsServiceToolConfiguredAsync(DsmApi.UtilitiesService.ServiceTools serviceTool) {
            return base.Channel.IsServiceToolConfiguredAsync(serviceTool);
        }
        
        public System.Threading.Tasks.Task UpdateUserDrmAttributeAsync(string technicianId, DsmApi.UtilitiesService.ServiceTools serviceTool, string nodeName, string nodeValue) {
            return base.Channel.UpdateUserDrmAttributeAsync(technicianId, serviceTool, nodeName, nodeValue);
        }
        
        public System.Threading.Tasks.Task<string> GetDsmUserNameAsync() {
            return base.Channel.GetDsmUserNameAsync();
        }
        
        public System.Threading.Tasks.Task<DsmApi.UtilitiesService.ServiceProviderKeyFields[]> GetServiceProvidersForUserAsync(string userName, System.Nullable<DsmApi.UtilitiesService.ServiceTools> serviceTool) {
            return base.Channel.GetServiceProvidersForUserAsync(userName, serviceTool);
        }
        
        public System.Threading.Tasks.Task CreateFileTransferConfigAsync() {
            return base.Channel.CreateFileTransferConfigAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetUploadQueueXmlAsync(DsmApi.UtilitiesService.ServiceTools serviceTool) {
            return base.Channel.GetUploadQueueXmlAsync(serviceTool);
        }
        
        public System.Threading.Tasks.Task<bool> ClearFileFromUploadQueueAsync(DsmApi.UtilitiesService.ServiceTools serviceTool, string uploadFileName) {
            return base.Channel.ClearFileFromUploadQueueAsync(serviceTool, uploadFileName);
        }
        
        public System.Threading.Tasks.Task<int> GetAuthenticationPeriodAsync(string userName) {
            return base.Channel.GetAuthenticationPeriodAsync(userName);
        }
        
        public System.Threading.Tasks.Task SetPastDueUsesAsync(string technicianId, int usesLeft) {
            return base.Channel.SetPastDueUsesAsync(technicianId, usesLeft);
        }
        
        public System.Threading.Tasks.Task<bool> DataToDeleteExistsAsync() {
            return base.Channel.DataToDeleteExistsAsync();
        }
        
        public System.Threading.Tasks.Task AddNodeToDeleteQueueAsync(DsmApi.UtilitiesService.DeleteData deleteItem) {
            return base.Channel.AddNodeToDeleteQueueAsync(deleteItem);
        }
        
        public System.Threading.Tasks.Task<string> GetFirstUserAsync() {
            return base.Channel.GetFirstUserAsync();
        }
        
        public System.Threading.Tasks.Task<DsmApi.UtilitiesService.DeleteData[]> GetDeleteDataItemsAsync() {
            return base.Channel.GetDeleteDataItemsAsync();
        }
        
        public System.Threading.Tasks.Task WriteToFileAsync(string fileName, string data) {
            return base.Channel.WriteToFileAsync(fileName, data);
        }
        
        public System.Threading.Tasks.Task<int> GetMyWorkBacklogDaysAsync() {
            return base.Channel.GetMyWorkBacklogDaysAsync();
        }
        
        public System.Threading.Tasks.Task<string> ComputeTokenAsync(System.DateTime dt, DsmApi.UtilitiesService.ServiceTools serviceTool) {
            return base.Channel.ComputeTokenAsync(dt, serviceTool);
        }
        
        public System.Threading.Tasks.Task<string> GenerateTokenAsync() {
            return base.Channel.GenerateTokenAsync();
        }
        
        public System.Threading.Tasks.Task<string> GenerateTokenForAsync(string subject) {
            return base.Channel.GenerateTokenForAsync(subject);
        }
        
        public System.Threading.Tasks.Task<bool> IsTokenValidAsync(DsmApi.UtilitiesService.ServiceTools serviceTool, string token) {
            return base.Channel.IsTokenValidAsync(serviceTool, token);
        }
        
        public System.Threading.Tasks.Task<int> GetServiceAssignmentBacklogDaysAsync() {
            return base.Channel.GetServiceAssignmentBacklogDaysAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetSoftwareVersionAsync(DsmApi.UtilitiesService.ServiceTools serviceTool) {
            return base.Channel.GetSoftwareVersionAsync(serviceTool);
        }
        
        public System.Threading.Tasks.Task<string> GetLocalUserAppDataPathAsync() {
            return base.Channel.GetLocalUserAppDataPathAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetLocalUserAppDataConfigPathAsync() {
            return base.Channel.GetLocalUserAppDataConfigPathAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetLocalUserAppDataSetupPathAsync() {
            return base.Channel.GetLocalUserAppDataSetupPathAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetLocalDataRootPathAsync() {
            return base.Channel.GetLocalDataRootPathAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetServiceToolLaunchPathAsync(DsmApi.UtilitiesService.ServiceTools1 serviceTool) {
            return base.Channel.GetServiceToolLaunchPathAsync(serviceTool);
        }
        
        public System.Threading.Tasks.Task<bool> IsOnlineAsync() {
            return base.Channel.IsOnlineAsync();
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUtilitiesService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUtilitiesService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:8091/dsm/prod/utilities/v1");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IUtilitiesService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IUtilitiesService);
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IUtilitiesService,
        }
    }
}
