namespace IxvoTor.BLWS
{
    #region 使用命名空间
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Ety;
    using System.Data;
    #endregion

    /// <summary>
    /// BLWS 的代理类。
    /// </summary>
    [WebServiceBinding(Name = "BLWSSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    [XmlInclude(typeof(object[]))]
    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    public class BLWS : SoapHttpClientProtocol
    {
        private SendOrPostCallback AddEntityOperationCompleted;
        private SendOrPostCallback AddEntity1OperationCompleted;
        private SendOrPostCallback DelEntityOperationCompleted;
        private SendOrPostCallback DelEntity1OperationCompleted;
        private SendOrPostCallback UpdateEntityOperationCompleted;
        private SendOrPostCallback UpdateEntity1OperationCompleted;
        private SendOrPostCallback GetEntityOperationCompleted;
        private SendOrPostCallback GetEntityDTOperationCompleted;
        private SendOrPostCallback GetEntityDT1OperationCompleted;
        private SendOrPostCallback GetRowOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public BLWS()
        {
            this.Url = global::IxvoTor.Properties.Settings.Default.IxvoTor_BLWS_BLWS;
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get { return base.Url; }
            set
            {
                if (this.IsLocalFileSystemWebService(base.Url)
                    && !this.useDefaultCredentialsSetExplicitly
                    && !this.IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get { return base.UseDefaultCredentials; }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event AddEntityCompletedEventHandler AddEntityCompleted;
        public event AddEntity1CompletedEventHandler AddEntity1Completed;
        public event DelEntityCompletedEventHandler DelEntityCompleted;
        public event DelEntity1CompletedEventHandler DelEntity1Completed;
        public event UpdateEntityCompletedEventHandler UpdateEntityCompleted;
        public event UpdateEntity1CompletedEventHandler UpdateEntity1Completed;
        public event GetEntityCompletedEventHandler GetEntityCompleted;
        public event GetEntityDTCompletedEventHandler GetEntityDTCompleted;
        public event GetEntityDT1CompletedEventHandler GetEntityDT1Completed;
        public event GetRowCompletedEventHandler GetRowCompleted;

        /// <summary>
        /// 新增实体对象。
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddEntity", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddEntity(EtyBase entity)
        {
            object[] results = this.Invoke("AddEntity", new object[] { entity });
            return (bool)results[0];
        }

        public IAsyncResult BeginAddEntity(EtyBase entity, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("AddEntity", new object[] { entity }, callback, asyncState);
        }

        public bool EndAddEntity(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (bool)results[0];
        }

        public void AddEntityAsync(EtyBase entity)
        {
            this.AddEntityAsync(entity, null);
        }

        public void AddEntityAsync(EtyBase entity, object userState)
        {
            if (this.AddEntityOperationCompleted == null)
            {
                this.AddEntityOperationCompleted = new SendOrPostCallback(this.OnAddEntityOperationCompleted);
            }
            this.InvokeAsync("AddEntity", new object[] { entity }, this.AddEntityOperationCompleted, userState);
        }

        private void OnAddEntityOperationCompleted(object arg)
        {
            if (this.AddEntityCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AddEntityCompleted(this, new AddEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 同时保存多个实体。
        /// </summary>
        [WebMethod(MessageName = "AddEntity1")]
        [SoapDocumentMethod("http://tempuri.org/AddEntityList", RequestElementName = "AddEntityList", RequestNamespace = "http://tempuri.org/", ResponseElementName = "AddEntityListResponse", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddEntityListResult")]
        public bool AddEntity(EtyBase[] entityList)
        {
            object[] results = this.Invoke("AddEntity1", new object[] { entityList });
            return (bool)results[0];
        }

        public IAsyncResult BeginAddEntity1(EtyBase[] entityList, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("AddEntity1", new object[] { entityList }, callback, asyncState);
        }

        public bool EndAddEntity1(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (bool)results[0];
        }

        public void AddEntity1Async(EtyBase[] entityList)
        {
            this.AddEntity1Async(entityList, null);
        }

        public void AddEntity1Async(EtyBase[] entityList, object userState)
        {
            if (this.AddEntity1OperationCompleted == null)
            {
                this.AddEntity1OperationCompleted = new SendOrPostCallback(this.OnAddEntity1OperationCompleted);
            }
            this.InvokeAsync("AddEntity1", new object[] { entityList }, this.AddEntity1OperationCompleted, userState);
        }

        private void OnAddEntity1OperationCompleted(object arg)
        {
            if (this.AddEntity1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AddEntity1Completed(this, new AddEntity1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 多条删除实体对象(根据主键)。
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DelEntityList", RequestElementName = "DelEntityList", RequestNamespace = "http://tempuri.org/", ResponseElementName = "DelEntityListResponse", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("DelEntityListResult")]
        public bool DelEntity(object[] entityList)
        {
            object[] results = this.Invoke("DelEntity", new object[] { entityList });
            return (bool)results[0];
        }

        public IAsyncResult BeginDelEntity(object[] entityList, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("DelEntity", new object[] { entityList }, callback, asyncState);
        }

        public bool EndDelEntity(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (bool)results[0];
        }

        public void DelEntityAsync(object[] entityList)
        {
            this.DelEntityAsync(entityList, null);
        }

        public void DelEntityAsync(object[] entityList, object userState)
        {
            if (this.DelEntityOperationCompleted == null)
            {
                this.DelEntityOperationCompleted = new SendOrPostCallback(this.OnDelEntityOperationCompleted);
            }
            this.InvokeAsync("DelEntity", new object[] { entityList }, this.DelEntityOperationCompleted, userState);
        }

        private void OnDelEntityOperationCompleted(object arg)
        {
            if (this.DelEntityCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.DelEntityCompleted(this, new DelEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 删除实体对象(根据主键)。
        /// </summary>
        [WebMethod(MessageName = "DelEntity1")]
        [SoapDocumentMethod("http://tempuri.org/DelEntity", RequestElementName = "DelEntity", RequestNamespace = "http://tempuri.org/", ResponseElementName = "DelEntityResponse", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("DelEntityResult")]
        public bool DelEntity(EtyBase entity)
        {
            object[] results = this.Invoke("DelEntity1", new object[] { entity });
            return (bool)results[0];
        }

        public IAsyncResult BeginDelEntity1(EtyBase entity, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("DelEntity1", new object[] { entity }, callback, asyncState);
        }

        public bool EndDelEntity1(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (bool)results[0];
        }

        public void DelEntity1Async(EtyBase entity)
        {
            this.DelEntity1Async(entity, null);
        }

        public void DelEntity1Async(EtyBase entity, object userState)
        {
            if (this.DelEntity1OperationCompleted == null)
            {
                this.DelEntity1OperationCompleted = new SendOrPostCallback(this.OnDelEntity1OperationCompleted);
            }
            this.InvokeAsync("DelEntity1", new object[] { entity }, this.DelEntity1OperationCompleted, userState);
        }

        private void OnDelEntity1OperationCompleted(object arg)
        {
            if (this.DelEntity1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.DelEntity1Completed(this, new DelEntity1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 修改实体对象。
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateEntityList", RequestElementName = "UpdateEntityList", RequestNamespace = "http://tempuri.org/", ResponseElementName = "UpdateEntityListResponse", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("UpdateEntityListResult")]
        public bool UpdateEntity(object[] entityList)
        {
            object[] results = this.Invoke("UpdateEntity", new object[] { entityList });
            return (bool)results[0];
        }

        public IAsyncResult BeginUpdateEntity(object[] entityList, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("UpdateEntity", new object[] { entityList }, callback, asyncState);
        }

        public bool EndUpdateEntity(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (bool)results[0];
        }

        public void UpdateEntityAsync(object[] entityList)
        {
            this.UpdateEntityAsync(entityList, null);
        }

        public void UpdateEntityAsync(object[] entityList, object userState)
        {
            if (this.UpdateEntityOperationCompleted == null)
            {
                this.UpdateEntityOperationCompleted = new SendOrPostCallback(this.OnUpdateEntityOperationCompleted);
            }
            this.InvokeAsync("UpdateEntity", new object[] { entityList }, this.UpdateEntityOperationCompleted, userState);
        }

        private void OnUpdateEntityOperationCompleted(object arg)
        {
            if (this.UpdateEntityCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.UpdateEntityCompleted(this, new UpdateEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 修改实体对象。
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateEntity", RequestElementName = "UpdateEntity", RequestNamespace = "http://tempuri.org/", ResponseElementName = "UpdateEntityResponse", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName = "UpdateEntity1")]
        [return: XmlElement("UpdateEntityResult")]
        public bool UpdateEntity(EtyBase entity)
        {
            object[] results = this.Invoke("UpdateEntity1", new object[] { entity });
            return (bool)results[0];
        }

        public IAsyncResult BeginUpdateEntity1(EtyBase entity, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("UpdateEntity1", new object[] { entity }, callback, asyncState);
        }

        public bool EndUpdateEntity1(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (bool)results[0];
        }

        public void UpdateEntity1Async(EtyBase entity)
        {
            this.UpdateEntity1Async(entity, null);
        }

        public void UpdateEntity1Async(EtyBase entity, object userState)
        {
            if (this.UpdateEntity1OperationCompleted == null)
            {
                this.UpdateEntity1OperationCompleted = new SendOrPostCallback(this.OnUpdateEntity1OperationCompleted);
            }
            this.InvokeAsync("UpdateEntity1", new object[] { entity }, this.UpdateEntity1OperationCompleted, userState);
        }

        private void OnUpdateEntity1OperationCompleted(object arg)
        {
            if (this.UpdateEntity1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.UpdateEntity1Completed(this, new UpdateEntity1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 取得实体对象(根据主键)。
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetEntity", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object GetEntity(EtyBase entity)
        {
            object[] results = this.Invoke("GetEntity", new object[] { entity });
            return results[0];
        }

        public IAsyncResult BeginGetEntity(EtyBase entity, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetEntity", new object[] { entity }, callback, asyncState);
        }

        public object EndGetEntity(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }

        public void GetEntityAsync(EtyBase entity)
        {
            this.GetEntityAsync(entity, null);
        }

        public void GetEntityAsync(EtyBase entity, object userState)
        {
            if (this.GetEntityOperationCompleted == null)
            {
                this.GetEntityOperationCompleted = new SendOrPostCallback(this.OnGetEntityOperationCompleted);
            }
            this.InvokeAsync("GetEntity", new object[] { entity }, this.GetEntityOperationCompleted, userState);
        }

        private void OnGetEntityOperationCompleted(object arg)
        {
            if (this.GetEntityCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetEntityCompleted(this, new GetEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 取得DataSet实体对象(根据主键)。
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetEntityDT", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet GetEntityDT(EtyBase entity)
        {
            object[] results = this.Invoke("GetEntityDT", new object[] { entity });
            return (DataSet)results[0];
        }

        public IAsyncResult BeginGetEntityDT(EtyBase entity, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetEntityDT", new object[] { entity }, callback, asyncState);
        }

        public DataSet EndGetEntityDT(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataSet)results[0];
        }

        public void GetEntityDTAsync(EtyBase entity)
        {
            this.GetEntityDTAsync(entity, null);
        }

        public void GetEntityDTAsync(EtyBase entity, object userState)
        {
            if (this.GetEntityDTOperationCompleted == null)
            {
                this.GetEntityDTOperationCompleted = new SendOrPostCallback(this.OnGetEntityDTOperationCompleted);
            }
            this.InvokeAsync("GetEntityDT", new object[] { entity }, this.GetEntityDTOperationCompleted, userState);
        }

        private void OnGetEntityDTOperationCompleted(object arg)
        {
            if (this.GetEntityDTCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetEntityDTCompleted(this, new GetEntityDTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 取得DataSet实体对象(根据SQL语句)。
        /// </summary>
        [WebMethod(MessageName = "GetEntityDT1")]
        [SoapDocumentMethod("http://tempuri.org/GetEntityDTBySQL", RequestElementName = "GetEntityDTBySQL", RequestNamespace = "http://tempuri.org/", ResponseElementName = "GetEntityDTBySQLResponse", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("GetEntityDTBySQLResult")]
        public DataSet GetEntityDT(string sql)
        {
            object[] results = this.Invoke("GetEntityDT1", new object[] { sql });
            return (DataSet)results[0];
        }

        public IAsyncResult BeginGetEntityDT1(string sql, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetEntityDT1", new object[] { sql }, callback, asyncState);
        }

        public DataSet EndGetEntityDT1(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataSet)results[0];
        }

        public void GetEntityDT1Async(string sql)
        {
            this.GetEntityDT1Async(sql, null);
        }

        public void GetEntityDT1Async(string sql, object userState)
        {
            if (this.GetEntityDT1OperationCompleted == null)
            {
                this.GetEntityDT1OperationCompleted = new SendOrPostCallback(this.OnGetEntityDT1OperationCompleted);
            }
            this.InvokeAsync("GetEntityDT1", new object[] { sql }, this.GetEntityDT1OperationCompleted, userState);
        }

        private void OnGetEntityDT1OperationCompleted(object arg)
        {
            if (this.GetEntityDT1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetEntityDT1Completed(this, new GetEntityDT1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 取得一个元素的值(根据SQL)。
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetRow", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object GetRow(string sql)
        {
            object[] results = this.Invoke("GetRow", new object[] { sql });
            return results[0];
        }

        public IAsyncResult BeginGetRow(string sql, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetRow", new object[] { sql }, callback, asyncState);
        }

        public object EndGetRow(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }

        public void GetRowAsync(string sql)
        {
            this.GetRowAsync(sql, null);
        }

        public void GetRowAsync(string sql, object userState)
        {
            if (this.GetRowOperationCompleted == null)
            {
                this.GetRowOperationCompleted = new SendOrPostCallback(this.OnGetRowOperationCompleted);
            }
            this.InvokeAsync("GetRow", new object[] { sql }, this.GetRowOperationCompleted, userState);
        }

        private void OnGetRowOperationCompleted(object arg)
        {
            if (this.GetRowCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetRowCompleted(this, new GetRowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }
            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }
    }
}
