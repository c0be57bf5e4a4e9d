using System.Web.Services.Protocols;
using System.ComponentModel;
using System;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace IxvoTor.WSUpFile
{
    /// <summary>
    ///  Class: upFileCompletedEventArgs
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.42"),
    DebuggerStepThrough,
    DesignerCategory("code")]
    public class upFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        #region Fields

        private object[] results;

        #endregion
        
        /// <summary>
        /// Constructor: upFileCompletedEventArgs
        /// </summary>
        /// <param name="results"></param>
        /// <param name="exception"></param>
        /// <param name="cancelled"></param>
        /// <param name="userState"></param>
        internal upFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        ///  Property: Result
        /// </summary>
        public bool Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return (bool)this.results[0];
            }
        }
    }
}
