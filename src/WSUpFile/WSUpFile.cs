#pragma warning disable 1591

namespace IxvoTor.WSUpFile {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSUpFileSoap", Namespace="http://tempuri.org/")]
    public class WSUpFile : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback upFileOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        
        /// <remarks/>
        public WSUpFile() {
            this.Url = "http://localhost/wsaqjd/WSUpFile.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event upFileCompletedEventHandler upFileCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/upFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool upFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] mybyte, string fileName, string configSet) {
            object[] results = this.Invoke("upFile", new object[] {
                        mybyte,
                        fileName,
                        configSet});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupFile(byte[] mybyte, string fileName, string configSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("upFile", new object[] {
                        mybyte,
                        fileName,
                        configSet}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndupFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void upFileAsync(byte[] mybyte, string fileName, string configSet) {
            this.upFileAsync(mybyte, fileName, configSet, null);
        }
        
        /// <remarks/>
        public void upFileAsync(byte[] mybyte, string fileName, string configSet, object userState) {
            if ((this.upFileOperationCompleted == null)) {
                this.upFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupFileOperationCompleted);
            }
            this.InvokeAsync("upFile", new object[] {
                        mybyte,
                        fileName,
                        configSet}, this.upFileOperationCompleted, userState);
        }
        
        private void OnupFileOperationCompleted(object arg) {
            if ((this.upFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.upFileCompleted(this, new upFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
