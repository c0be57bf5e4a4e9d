using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;

namespace IxvoTor.BLWS {
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AddEntity1CompletedEventHandler(object sender, AddEntity1CompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddEntity1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal AddEntity1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AddEntityCompletedEventHandler(object sender, AddEntityCompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AddEntityCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal AddEntityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void DelEntity1CompletedEventHandler(object sender, DelEntity1CompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class DelEntity1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal DelEntity1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void DelEntityCompletedEventHandler(object sender, DelEntityCompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class DelEntityCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal DelEntityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetEntityCompletedEventHandler(object sender, GetEntityCompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetEntityCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetEntityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this.results[0];
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetEntityDTCompletedEventHandler(object sender, GetEntityDTCompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetEntityDTCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetEntityDTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetEntityDT1CompletedEventHandler(object sender, GetEntityDT1CompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetEntityDT1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetEntityDT1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetRowCompletedEventHandler(object sender, GetRowCompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class GetRowCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetRowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this.results[0];
            }
        }
    }
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateEntity1CompletedEventHandler(object sender, UpdateEntity1CompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class UpdateEntity1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal UpdateEntity1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateEntityCompletedEventHandler(object sender, UpdateEntityCompletedEventArgs e);
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class UpdateEntityCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        
        internal UpdateEntityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
namespace IxvoTor.WSUpFile {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void upFileCompletedEventHandler(object sender, upFileCompletedEventArgs e);
}
