namespace DsmApi.ValidationTokenService
{
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvalidTokenFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
    public class InvalidTokenFault : object {

        private string TokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DuplicateValidationTokenFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
    public class DuplicateValidationTokenFoundFault : object {

        private string TokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationTokenNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
    public class ValidationTokenNotFoundFault : object {

        private string TokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenValidationResult", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens")]
    public class TokenValidationResult : object {

        private bool IsValidField;

        private string SubjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid {
            get {
                return this.IsValidField;
            }
            set {
                if ((this.IsValidField.Equals(value) != true)) {
                    this.IsValidField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                if ((object.ReferenceEquals(this.SubjectField, value) != true)) {
                    this.SubjectField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DsmApi.ValidationTokenService.IValidationTokenService")]
    public interface IValidationTokenService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationTokenService/CheckTokenValidTime", ReplyAction="http://tempuri.org/IValidationTokenService/CheckTokenValidTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.InvalidTokenFault), Action="http://tempuri.org/IValidationTokenService/CheckTokenValidTimeInvalidTokenFaultFault", Name="InvalidTokenFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.DuplicateValidationTokenFoundFault), Action="http://tempuri.org/IValidationTokenService/CheckTokenValidTimeDuplicateValidationTokenFoundFaultFault", Name="DuplicateValidationTokenFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.ValidationTokenNotFoundFault), Action="http://tempuri.org/IValidationTokenService/CheckTokenValidTimeValidationTokenNotFoundFaultFault", Name="ValidationTokenNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        System.Threading.Tasks.Task<System.DateTime> CheckTokenValidTimeAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationTokenService/ExtendToken", ReplyAction="http://tempuri.org/IValidationTokenService/ExtendTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.InvalidTokenFault), Action="http://tempuri.org/IValidationTokenService/ExtendTokenInvalidTokenFaultFault", Name="InvalidTokenFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.DuplicateValidationTokenFoundFault), Action="http://tempuri.org/IValidationTokenService/ExtendTokenDuplicateValidationTokenFoundFaultFault", Name="DuplicateValidationTokenFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.ValidationTokenNotFoundFault), Action="http://tempuri.org/IValidationTokenService/ExtendTokenValidationTokenNotFoundFaultFault", Name="ValidationTokenNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        System.Threading.Tasks.Task<System.DateTime> ExtendTokenAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationTokenService/RevokeToken", ReplyAction="http://tempuri.org/IValidationTokenService/RevokeTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.InvalidTokenFault), Action="http://tempuri.org/IValidationTokenService/RevokeTokenInvalidTokenFaultFault", Name="InvalidTokenFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.DuplicateValidationTokenFoundFault), Action="http://tempuri.org/IValidationTokenService/RevokeTokenDuplicateValidationTokenFoundFaultFault", Name="DuplicateValidationTokenFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.ValidationTokenNotFoundFault), Action="http://tempuri.org/IValidationTokenService/RevokeTokenValidationTokenNotFoundFaultFault", Name="ValidationTokenNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        System.Threading.Tasks.Task RevokeTokenAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationTokenService/Validate", ReplyAction="http://tempuri.org/IValidationTokenService/ValidateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.InvalidTokenFault), Action="http://tempuri.org/IValidationTokenService/ValidateInvalidTokenFaultFault", Name="InvalidTokenFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.DuplicateValidationTokenFoundFault), Action="http://tempuri.org/IValidationTokenService/ValidateDuplicateValidationTokenFoundFaultFault", Name="DuplicateValidationTokenFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(DsmApi.ValidationTokenService.ValidationTokenNotFoundFault), Action="http://tempuri.org/IValidationTokenService/ValidateValidationTokenNotFoundFaultFault", Name="ValidationTokenNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/MT.TD.Contracts.Tokens.Faults")]
        System.Threading.Tasks.Task<DsmApi.ValidationTokenService.TokenValidationResult> ValidateAsync(string token);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    public class ValidationTokenServiceClient : System.ServiceModel.ClientBase<IValidationTokenService>, IValidationTokenService {
        
        public ValidationTokenServiceClient() : 
                base(ValidationTokenServiceClient.GetDefaultBinding(), ValidationTokenServiceClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_IValidationTokenService.ToString();
        }
        
        public ValidationTokenServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ValidationTokenServiceClient.GetBindingForEndpoint(endpointConfiguration), ValidationTokenServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ValidationTokenServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ValidationTokenServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ValidationTokenServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ValidationTokenServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ValidationTokenServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<System.DateTime> CheckTokenValidTimeAsync(string token) {
            return base.Channel.CheckTokenValidTimeAsync(token);
        }
        
        public System.Threading.Tasks.Task<System.DateTime> ExtendTokenAsync(string token) {
            return base.Channel.ExtendTokenAsync(token);
        }
        
        public System.Threading.Tasks.Task RevokeTokenAsync(string token) {
            return base.Channel.RevokeTokenAsync(token);
        }
        
        public System.Threading.Tasks.Task<TokenValidationResult> ValidateAsync(string token) {
            return base.Channel.ValidateAsync(token);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IValidationTokenService)) {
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
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IValidationTokenService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:8091/dsm/prod/validtoken/v1");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ValidationTokenServiceClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IValidationTokenService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ValidationTokenServiceClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IValidationTokenService);
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IValidationTokenService,
        }
    }
}
