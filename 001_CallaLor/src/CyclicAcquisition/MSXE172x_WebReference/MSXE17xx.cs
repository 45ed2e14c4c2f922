namespace CyclicAcquisition.MSXE172x_WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXE17xx", Namespace="http://tempuri.org/MSXE17xx.xsd")]
    public class MSXE17xx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DigitalIOGetNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOInitPortConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOReadChannelValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOReadAllChannelsValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOWriteChannelValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOWriteAllChannelsValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOReleasePortConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOTestShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIORearmShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOWatchdogInitAndStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOWatchdogStopAndReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOWatchdogGetStatusAndValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFCommonGetSubModuleFunctionalityOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFCommonSetInputsFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFCommonReferenceVoltageActivationOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFCommonSetFIFO0LevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosInitOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosInitExOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosReadExOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosInitHardwareTriggerOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosReleaseHardwareTriggerOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosInitIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosReleaseIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosInitAndEnableLatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosDisableAndReleaseLatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosInitAndEnableClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosDisableAndReleaseClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosInitAndEnableCompareLogicOperationCompleted;
        
        private System.Threading.SendOrPostCallback MFSinCosDisableAndReleaseCompareLogicOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MSXE17xx() {
            this.Url = global::CyclicAcquisition.Properties.Settings.Default.CyclicAcquisition_MSXE172x_WebReference_MSXE17xx;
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
        public event DigitalIOGetNumberCompletedEventHandler DigitalIOGetNumberCompleted;
        
        /// <remarks/>
        public event DigitalIOInitPortConfigurationCompletedEventHandler DigitalIOInitPortConfigurationCompleted;
        
        /// <remarks/>
        public event DigitalIOReadChannelValueCompletedEventHandler DigitalIOReadChannelValueCompleted;
        
        /// <remarks/>
        public event DigitalIOReadAllChannelsValueCompletedEventHandler DigitalIOReadAllChannelsValueCompleted;
        
        /// <remarks/>
        public event DigitalIOWriteChannelValueCompletedEventHandler DigitalIOWriteChannelValueCompleted;
        
        /// <remarks/>
        public event DigitalIOWriteAllChannelsValueCompletedEventHandler DigitalIOWriteAllChannelsValueCompleted;
        
        /// <remarks/>
        public event DigitalIOReleasePortConfigurationCompletedEventHandler DigitalIOReleasePortConfigurationCompleted;
        
        /// <remarks/>
        public event DigitalIOTestShortCircuitCompletedEventHandler DigitalIOTestShortCircuitCompleted;
        
        /// <remarks/>
        public event DigitalIORearmShortCircuitCompletedEventHandler DigitalIORearmShortCircuitCompleted;
        
        /// <remarks/>
        public event IOWatchdogInitAndStartCompletedEventHandler IOWatchdogInitAndStartCompleted;
        
        /// <remarks/>
        public event IOWatchdogStopAndReleaseCompletedEventHandler IOWatchdogStopAndReleaseCompleted;
        
        /// <remarks/>
        public event IOWatchdogGetStatusAndValueCompletedEventHandler IOWatchdogGetStatusAndValueCompleted;
        
        /// <remarks/>
        public event MFCommonGetSubModuleFunctionalityCompletedEventHandler MFCommonGetSubModuleFunctionalityCompleted;
        
        /// <remarks/>
        public event MFCommonSetInputsFilterCompletedEventHandler MFCommonSetInputsFilterCompleted;
        
        /// <remarks/>
        public event MFCommonReferenceVoltageActivationCompletedEventHandler MFCommonReferenceVoltageActivationCompleted;
        
        /// <remarks/>
        public event MFCommonSetFIFO0LevelCompletedEventHandler MFCommonSetFIFO0LevelCompleted;
        
        /// <remarks/>
        public event MFSinCosInitCompletedEventHandler MFSinCosInitCompleted;
        
        /// <remarks/>
        public event MFSinCosInitExCompletedEventHandler MFSinCosInitExCompleted;
        
        /// <remarks/>
        public event MFSinCosReadCompletedEventHandler MFSinCosReadCompleted;
        
        /// <remarks/>
        public event MFSinCosReadExCompletedEventHandler MFSinCosReadExCompleted;
        
        /// <remarks/>
        public event MFSinCosClearCompletedEventHandler MFSinCosClearCompleted;
        
        /// <remarks/>
        public event MFSinCosReleaseCompletedEventHandler MFSinCosReleaseCompleted;
        
        /// <remarks/>
        public event MFSinCosInitHardwareTriggerCompletedEventHandler MFSinCosInitHardwareTriggerCompleted;
        
        /// <remarks/>
        public event MFSinCosReleaseHardwareTriggerCompletedEventHandler MFSinCosReleaseHardwareTriggerCompleted;
        
        /// <remarks/>
        public event MFSinCosInitIndexCompletedEventHandler MFSinCosInitIndexCompleted;
        
        /// <remarks/>
        public event MFSinCosReleaseIndexCompletedEventHandler MFSinCosReleaseIndexCompleted;
        
        /// <remarks/>
        public event MFSinCosInitAndEnableLatchCompletedEventHandler MFSinCosInitAndEnableLatchCompleted;
        
        /// <remarks/>
        public event MFSinCosDisableAndReleaseLatchCompletedEventHandler MFSinCosDisableAndReleaseLatchCompleted;
        
        /// <remarks/>
        public event MFSinCosInitAndEnableClearCompletedEventHandler MFSinCosInitAndEnableClearCompleted;
        
        /// <remarks/>
        public event MFSinCosDisableAndReleaseClearCompletedEventHandler MFSinCosDisableAndReleaseClearCompleted;
        
        /// <remarks/>
        public event MFSinCosInitAndEnableCompareLogicCompletedEventHandler MFSinCosInitAndEnableCompareLogicCompleted;
        
        /// <remarks/>
        public event MFSinCosDisableAndReleaseCompareLogicCompletedEventHandler MFSinCosDisableAndReleaseCompareLogicCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetNumber(out ulong ulNumberOfDigitalIO) {
            object[] results = this.Invoke("DigitalIOGetNumber", new object[0]);
            ulNumberOfDigitalIO = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDigitalIOGetNumber(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOGetNumber", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndDigitalIOGetNumber(System.IAsyncResult asyncResult, out ulong ulNumberOfDigitalIO) {
            object[] results = this.EndInvoke(asyncResult);
            ulNumberOfDigitalIO = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalIOGetNumberAsync() {
            this.DigitalIOGetNumberAsync(null);
        }
        
        /// <remarks/>
        public void DigitalIOGetNumberAsync(object userState) {
            if ((this.DigitalIOGetNumberOperationCompleted == null)) {
                this.DigitalIOGetNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetNumberOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetNumber", new object[0], this.DigitalIOGetNumberOperationCompleted, userState);
        }
        
        private void OnDigitalIOGetNumberOperationCompleted(object arg) {
            if ((this.DigitalIOGetNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetNumberCompleted(this, new DigitalIOGetNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOInitPortConfiguration(ulong ulPort, ulong ulPortConfiguration, out int syserrno) {
            object[] results = this.Invoke("DigitalIOInitPortConfiguration", new object[] {
                        ulPort,
                        ulPortConfiguration});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDigitalIOInitPortConfiguration(ulong ulPort, ulong ulPortConfiguration, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOInitPortConfiguration", new object[] {
                        ulPort,
                        ulPortConfiguration}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndDigitalIOInitPortConfiguration(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalIOInitPortConfigurationAsync(ulong ulPort, ulong ulPortConfiguration) {
            this.DigitalIOInitPortConfigurationAsync(ulPort, ulPortConfiguration, null);
        }
        
        /// <remarks/>
        public void DigitalIOInitPortConfigurationAsync(ulong ulPort, ulong ulPortConfiguration, object userState) {
            if ((this.DigitalIOInitPortConfigurationOperationCompleted == null)) {
                this.DigitalIOInitPortConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOInitPortConfigurationOperationCompleted);
            }
            this.InvokeAsync("DigitalIOInitPortConfiguration", new object[] {
                        ulPort,
                        ulPortConfiguration}, this.DigitalIOInitPortConfigurationOperationCompleted, userState);
        }
        
        private void OnDigitalIOInitPortConfigurationOperationCompleted(object arg) {
            if ((this.DigitalIOInitPortConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOInitPortConfigurationCompleted(this, new DigitalIOInitPortConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOReadChannelValue(ulong ulChannel, out ulong ulValue) {
            object[] results = this.Invoke("DigitalIOReadChannelValue", new object[] {
                        ulChannel});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDigitalIOReadChannelValue(ulong ulChannel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOReadChannelValue", new object[] {
                        ulChannel}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndDigitalIOReadChannelValue(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalIOReadChannelValueAsync(ulong ulChannel) {
            this.DigitalIOReadChannelValueAsync(ulChannel, null);
        }
        
        /// <remarks/>
        public void DigitalIOReadChannelValueAsync(ulong ulChannel, object userState) {
            if ((this.DigitalIOReadChannelValueOperationCompleted == null)) {
                this.DigitalIOReadChannelValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOReadChannelValueOperationCompleted);
            }
            this.InvokeAsync("DigitalIOReadChannelValue", new object[] {
                        ulChannel}, this.DigitalIOReadChannelValueOperationCompleted, userState);
        }
        
        private void OnDigitalIOReadChannelValueOperationCompleted(object arg) {
            if ((this.DigitalIOReadChannelValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOReadChannelValueCompleted(this, new DigitalIOReadChannelValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOReadAllChannelsValue(out ulong ulValue) {
            object[] results = this.Invoke("DigitalIOReadAllChannelsValue", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDigitalIOReadAllChannelsValue(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOReadAllChannelsValue", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndDigitalIOReadAllChannelsValue(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalIOReadAllChannelsValueAsync() {
            this.DigitalIOReadAllChannelsValueAsync(null);
        }
        
        /// <remarks/>
        public void DigitalIOReadAllChannelsValueAsync(object userState) {
            if ((this.DigitalIOReadAllChannelsValueOperationCompleted == null)) {
                this.DigitalIOReadAllChannelsValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOReadAllChannelsValueOperationCompleted);
            }
            this.InvokeAsync("DigitalIOReadAllChannelsValue", new object[0], this.DigitalIOReadAllChannelsValueOperationCompleted, userState);
        }
        
        private void OnDigitalIOReadAllChannelsValueOperationCompleted(object arg) {
            if ((this.DigitalIOReadAllChannelsValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOReadAllChannelsValueCompleted(this, new DigitalIOReadAllChannelsValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOWriteChannelValue(ulong ulChannel, ulong ulChannelValue, out int syserrno) {
            object[] results = this.Invoke("DigitalIOWriteChannelValue", new object[] {
                        ulChannel,
                        ulChannelValue});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDigitalIOWriteChannelValue(ulong ulChannel, ulong ulChannelValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOWriteChannelValue", new object[] {
                        ulChannel,
                        ulChannelValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndDigitalIOWriteChannelValue(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalIOWriteChannelValueAsync(ulong ulChannel, ulong ulChannelValue) {
            this.DigitalIOWriteChannelValueAsync(ulChannel, ulChannelValue, null);
        }
        
        /// <remarks/>
        public void DigitalIOWriteChannelValueAsync(ulong ulChannel, ulong ulChannelValue, object userState) {
            if ((this.DigitalIOWriteChannelValueOperationCompleted == null)) {
                this.DigitalIOWriteChannelValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOWriteChannelValueOperationCompleted);
            }
            this.InvokeAsync("DigitalIOWriteChannelValue", new object[] {
                        ulChannel,
                        ulChannelValue}, this.DigitalIOWriteChannelValueOperationCompleted, userState);
        }
        
        private void OnDigitalIOWriteChannelValueOperationCompleted(object arg) {
            if ((this.DigitalIOWriteChannelValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOWriteChannelValueCompleted(this, new DigitalIOWriteChannelValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOWriteAllChannelsValue(ulong ulChannelValue, out int syserrno) {
            object[] results = this.Invoke("DigitalIOWriteAllChannelsValue", new object[] {
                        ulChannelValue});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDigitalIOWriteAllChannelsValue(ulong ulChannelValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOWriteAllChannelsValue", new object[] {
                        ulChannelValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndDigitalIOWriteAllChannelsValue(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalIOWriteAllChannelsValueAsync(ulong ulChannelValue) {
            this.DigitalIOWriteAllChannelsValueAsync(ulChannelValue, null);
        }
        
        /// <remarks/>
        public void DigitalIOWriteAllChannelsValueAsync(ulong ulChannelValue, object userState) {
            if ((this.DigitalIOWriteAllChannelsValueOperationCompleted == null)) {
                this.DigitalIOWriteAllChannelsValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOWriteAllChannelsValueOperationCompleted);
            }
            this.InvokeAsync("DigitalIOWriteAllChannelsValue", new object[] {
                        ulChannelValue}, this.DigitalIOWriteAllChannelsValueOperationCompleted, userState);
        }
        
        private void OnDigitalIOWriteAllChannelsValueOperationCompleted(object arg) {
            if ((this.DigitalIOWriteAllChannelsValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOWriteAllChannelsValueCompleted(this, new DigitalIOWriteAllChannelsValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOReleasePortConfiguration(ulong ulPort, out int syserrno) {
            object[] results = this.Invoke("DigitalIOReleasePortConfiguration", new object[] {
                        ulPort});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDigitalIOReleasePortConfiguration(ulong ulPort, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOReleasePortConfiguration", new object[] {
                        ulPort}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndDigitalIOReleasePortConfiguration(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalIOReleasePortConfigurationAsync(ulong ulPort) {
            this.DigitalIOReleasePortConfigurationAsync(ulPort, null);
        }
        
        /// <remarks/>
        public void DigitalIOReleasePortConfigurationAsync(ulong ulPort, object userState) {
            if ((this.DigitalIOReleasePortConfigurationOperationCompleted == null)) {
                this.DigitalIOReleasePortConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOReleasePortConfigurationOperationCompleted);
            }
            this.InvokeAsync("DigitalIOReleasePortConfiguration", new object[] {
                        ulPort}, this.DigitalIOReleasePortConfigurationOperationCompleted, userState);
        }
        
        private void OnDigitalIOReleasePortConfigurationOperationCompleted(object arg) {
            if ((this.DigitalIOReleasePortConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOReleasePortConfigurationCompleted(this, new DigitalIOReleasePortConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOTestShortCircuit(ulong ulOption, out ulong ulValue) {
            object[] results = this.Invoke("DigitalIOTestShortCircuit", new object[] {
                        ulOption});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDigitalIOTestShortCircuit(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIOTestShortCircuit", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndDigitalIOTestShortCircuit(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalIOTestShortCircuitAsync(ulong ulOption) {
            this.DigitalIOTestShortCircuitAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void DigitalIOTestShortCircuitAsync(ulong ulOption, object userState) {
            if ((this.DigitalIOTestShortCircuitOperationCompleted == null)) {
                this.DigitalIOTestShortCircuitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOTestShortCircuitOperationCompleted);
            }
            this.InvokeAsync("DigitalIOTestShortCircuit", new object[] {
                        ulOption}, this.DigitalIOTestShortCircuitOperationCompleted, userState);
        }
        
        private void OnDigitalIOTestShortCircuitOperationCompleted(object arg) {
            if ((this.DigitalIOTestShortCircuitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOTestShortCircuitCompleted(this, new DigitalIOTestShortCircuitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIORearmShortCircuit(ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("DigitalIORearmShortCircuit", new object[] {
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDigitalIORearmShortCircuit(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DigitalIORearmShortCircuit", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndDigitalIORearmShortCircuit(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DigitalIORearmShortCircuitAsync(ulong ulOption) {
            this.DigitalIORearmShortCircuitAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void DigitalIORearmShortCircuitAsync(ulong ulOption, object userState) {
            if ((this.DigitalIORearmShortCircuitOperationCompleted == null)) {
                this.DigitalIORearmShortCircuitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIORearmShortCircuitOperationCompleted);
            }
            this.InvokeAsync("DigitalIORearmShortCircuit", new object[] {
                        ulOption}, this.DigitalIORearmShortCircuitOperationCompleted, userState);
        }
        
        private void OnDigitalIORearmShortCircuitOperationCompleted(object arg) {
            if ((this.DigitalIORearmShortCircuitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIORearmShortCircuitCompleted(this, new DigitalIORearmShortCircuitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IOWatchdogInitAndStart(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2, out int syserrno) {
            object[] results = this.Invoke("IOWatchdogInitAndStart", new object[] {
                        ulTimeBase,
                        ulTimeValue,
                        ulOption1,
                        ulOption2});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIOWatchdogInitAndStart(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOWatchdogInitAndStart", new object[] {
                        ulTimeBase,
                        ulTimeValue,
                        ulOption1,
                        ulOption2}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndIOWatchdogInitAndStart(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void IOWatchdogInitAndStartAsync(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2) {
            this.IOWatchdogInitAndStartAsync(ulTimeBase, ulTimeValue, ulOption1, ulOption2, null);
        }
        
        /// <remarks/>
        public void IOWatchdogInitAndStartAsync(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2, object userState) {
            if ((this.IOWatchdogInitAndStartOperationCompleted == null)) {
                this.IOWatchdogInitAndStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOWatchdogInitAndStartOperationCompleted);
            }
            this.InvokeAsync("IOWatchdogInitAndStart", new object[] {
                        ulTimeBase,
                        ulTimeValue,
                        ulOption1,
                        ulOption2}, this.IOWatchdogInitAndStartOperationCompleted, userState);
        }
        
        private void OnIOWatchdogInitAndStartOperationCompleted(object arg) {
            if ((this.IOWatchdogInitAndStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IOWatchdogInitAndStartCompleted(this, new IOWatchdogInitAndStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IOWatchdogStopAndRelease(ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("IOWatchdogStopAndRelease", new object[] {
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIOWatchdogStopAndRelease(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOWatchdogStopAndRelease", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndIOWatchdogStopAndRelease(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void IOWatchdogStopAndReleaseAsync(ulong ulOption) {
            this.IOWatchdogStopAndReleaseAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void IOWatchdogStopAndReleaseAsync(ulong ulOption, object userState) {
            if ((this.IOWatchdogStopAndReleaseOperationCompleted == null)) {
                this.IOWatchdogStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOWatchdogStopAndReleaseOperationCompleted);
            }
            this.InvokeAsync("IOWatchdogStopAndRelease", new object[] {
                        ulOption}, this.IOWatchdogStopAndReleaseOperationCompleted, userState);
        }
        
        private void OnIOWatchdogStopAndReleaseOperationCompleted(object arg) {
            if ((this.IOWatchdogStopAndReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IOWatchdogStopAndReleaseCompleted(this, new IOWatchdogStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse IOWatchdogGetStatusAndValue(ulong ulOption, out ulong ulStatus, out ulong ulValue, out ulong ulInfo) {
            object[] results = this.Invoke("IOWatchdogGetStatusAndValue", new object[] {
                        ulOption});
            ulStatus = ((ulong)(results[1]));
            ulValue = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIOWatchdogGetStatusAndValue(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOWatchdogGetStatusAndValue", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndIOWatchdogGetStatusAndValue(System.IAsyncResult asyncResult, out ulong ulStatus, out ulong ulValue, out ulong ulInfo) {
            object[] results = this.EndInvoke(asyncResult);
            ulStatus = ((ulong)(results[1]));
            ulValue = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void IOWatchdogGetStatusAndValueAsync(ulong ulOption) {
            this.IOWatchdogGetStatusAndValueAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void IOWatchdogGetStatusAndValueAsync(ulong ulOption, object userState) {
            if ((this.IOWatchdogGetStatusAndValueOperationCompleted == null)) {
                this.IOWatchdogGetStatusAndValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOWatchdogGetStatusAndValueOperationCompleted);
            }
            this.InvokeAsync("IOWatchdogGetStatusAndValue", new object[] {
                        ulOption}, this.IOWatchdogGetStatusAndValueOperationCompleted, userState);
        }
        
        private void OnIOWatchdogGetStatusAndValueOperationCompleted(object arg) {
            if ((this.IOWatchdogGetStatusAndValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IOWatchdogGetStatusAndValueCompleted(this, new IOWatchdogGetStatusAndValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse MFCommonGetSubModuleFunctionality(ulong ulMFModuleIndex, out ulong ulValue) {
            object[] results = this.Invoke("MFCommonGetSubModuleFunctionality", new object[] {
                        ulMFModuleIndex});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFCommonGetSubModuleFunctionality(ulong ulMFModuleIndex, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFCommonGetSubModuleFunctionality", new object[] {
                        ulMFModuleIndex}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndMFCommonGetSubModuleFunctionality(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void MFCommonGetSubModuleFunctionalityAsync(ulong ulMFModuleIndex) {
            this.MFCommonGetSubModuleFunctionalityAsync(ulMFModuleIndex, null);
        }
        
        /// <remarks/>
        public void MFCommonGetSubModuleFunctionalityAsync(ulong ulMFModuleIndex, object userState) {
            if ((this.MFCommonGetSubModuleFunctionalityOperationCompleted == null)) {
                this.MFCommonGetSubModuleFunctionalityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFCommonGetSubModuleFunctionalityOperationCompleted);
            }
            this.InvokeAsync("MFCommonGetSubModuleFunctionality", new object[] {
                        ulMFModuleIndex}, this.MFCommonGetSubModuleFunctionalityOperationCompleted, userState);
        }
        
        private void OnMFCommonGetSubModuleFunctionalityOperationCompleted(object arg) {
            if ((this.MFCommonGetSubModuleFunctionalityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFCommonGetSubModuleFunctionalityCompleted(this, new MFCommonGetSubModuleFunctionalityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFCommonSetInputsFilter(ulong ulMFModuleIndex, ulong ulInputAFilterValue, ulong ulInputBFilterValue, ulong ulInputCFilterValue, ulong ulInputDFilterValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out int syserrno) {
            object[] results = this.Invoke("MFCommonSetInputsFilter", new object[] {
                        ulMFModuleIndex,
                        ulInputAFilterValue,
                        ulInputBFilterValue,
                        ulInputCFilterValue,
                        ulInputDFilterValue,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFCommonSetInputsFilter(ulong ulMFModuleIndex, ulong ulInputAFilterValue, ulong ulInputBFilterValue, ulong ulInputCFilterValue, ulong ulInputDFilterValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFCommonSetInputsFilter", new object[] {
                        ulMFModuleIndex,
                        ulInputAFilterValue,
                        ulInputBFilterValue,
                        ulInputCFilterValue,
                        ulInputDFilterValue,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFCommonSetInputsFilter(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFCommonSetInputsFilterAsync(ulong ulMFModuleIndex, ulong ulInputAFilterValue, ulong ulInputBFilterValue, ulong ulInputCFilterValue, ulong ulInputDFilterValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.MFCommonSetInputsFilterAsync(ulMFModuleIndex, ulInputAFilterValue, ulInputBFilterValue, ulInputCFilterValue, ulInputDFilterValue, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }
        
        /// <remarks/>
        public void MFCommonSetInputsFilterAsync(ulong ulMFModuleIndex, ulong ulInputAFilterValue, ulong ulInputBFilterValue, ulong ulInputCFilterValue, ulong ulInputDFilterValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.MFCommonSetInputsFilterOperationCompleted == null)) {
                this.MFCommonSetInputsFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFCommonSetInputsFilterOperationCompleted);
            }
            this.InvokeAsync("MFCommonSetInputsFilter", new object[] {
                        ulMFModuleIndex,
                        ulInputAFilterValue,
                        ulInputBFilterValue,
                        ulInputCFilterValue,
                        ulInputDFilterValue,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, this.MFCommonSetInputsFilterOperationCompleted, userState);
        }
        
        private void OnMFCommonSetInputsFilterOperationCompleted(object arg) {
            if ((this.MFCommonSetInputsFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFCommonSetInputsFilterCompleted(this, new MFCommonSetInputsFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFCommonReferenceVoltageActivation(ulong ulMFModuleIndex, ulong ulActivationFlag, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("MFCommonReferenceVoltageActivation", new object[] {
                        ulMFModuleIndex,
                        ulActivationFlag,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFCommonReferenceVoltageActivation(ulong ulMFModuleIndex, ulong ulActivationFlag, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFCommonReferenceVoltageActivation", new object[] {
                        ulMFModuleIndex,
                        ulActivationFlag,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFCommonReferenceVoltageActivation(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFCommonReferenceVoltageActivationAsync(ulong ulMFModuleIndex, ulong ulActivationFlag, ulong ulOption01, ulong ulOption02) {
            this.MFCommonReferenceVoltageActivationAsync(ulMFModuleIndex, ulActivationFlag, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void MFCommonReferenceVoltageActivationAsync(ulong ulMFModuleIndex, ulong ulActivationFlag, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.MFCommonReferenceVoltageActivationOperationCompleted == null)) {
                this.MFCommonReferenceVoltageActivationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFCommonReferenceVoltageActivationOperationCompleted);
            }
            this.InvokeAsync("MFCommonReferenceVoltageActivation", new object[] {
                        ulMFModuleIndex,
                        ulActivationFlag,
                        ulOption01,
                        ulOption02}, this.MFCommonReferenceVoltageActivationOperationCompleted, userState);
        }
        
        private void OnMFCommonReferenceVoltageActivationOperationCompleted(object arg) {
            if ((this.MFCommonReferenceVoltageActivationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFCommonReferenceVoltageActivationCompleted(this, new MFCommonReferenceVoltageActivationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFCommonSetFIFO0Level(ulong ulMFModuleIndex, ulong ulFIFOLevel, ulong ulTimeOutTimeBase, ulong ulReloadValue, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("MFCommonSetFIFO0Level", new object[] {
                        ulMFModuleIndex,
                        ulFIFOLevel,
                        ulTimeOutTimeBase,
                        ulReloadValue,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFCommonSetFIFO0Level(ulong ulMFModuleIndex, ulong ulFIFOLevel, ulong ulTimeOutTimeBase, ulong ulReloadValue, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFCommonSetFIFO0Level", new object[] {
                        ulMFModuleIndex,
                        ulFIFOLevel,
                        ulTimeOutTimeBase,
                        ulReloadValue,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFCommonSetFIFO0Level(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFCommonSetFIFO0LevelAsync(ulong ulMFModuleIndex, ulong ulFIFOLevel, ulong ulTimeOutTimeBase, ulong ulReloadValue, ulong ulOption01, ulong ulOption02) {
            this.MFCommonSetFIFO0LevelAsync(ulMFModuleIndex, ulFIFOLevel, ulTimeOutTimeBase, ulReloadValue, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void MFCommonSetFIFO0LevelAsync(ulong ulMFModuleIndex, ulong ulFIFOLevel, ulong ulTimeOutTimeBase, ulong ulReloadValue, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.MFCommonSetFIFO0LevelOperationCompleted == null)) {
                this.MFCommonSetFIFO0LevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFCommonSetFIFO0LevelOperationCompleted);
            }
            this.InvokeAsync("MFCommonSetFIFO0Level", new object[] {
                        ulMFModuleIndex,
                        ulFIFOLevel,
                        ulTimeOutTimeBase,
                        ulReloadValue,
                        ulOption01,
                        ulOption02}, this.MFCommonSetFIFO0LevelOperationCompleted, userState);
        }
        
        private void OnMFCommonSetFIFO0LevelOperationCompleted(object arg) {
            if ((this.MFCommonSetFIFO0LevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFCommonSetFIFO0LevelCompleted(this, new MFCommonSetFIFO0LevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse MFSinCosInit(ulong ulModuleIndex, ulong ulMode, ulong ulSignalPeriod, ulong ulResolution, ulong ulValueFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out ulong ulMaxInputFrequency) {
            object[] results = this.Invoke("MFSinCosInit", new object[] {
                        ulModuleIndex,
                        ulMode,
                        ulSignalPeriod,
                        ulResolution,
                        ulValueFormat,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            ulMaxInputFrequency = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosInit(ulong ulModuleIndex, ulong ulMode, ulong ulSignalPeriod, ulong ulResolution, ulong ulValueFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosInit", new object[] {
                        ulModuleIndex,
                        ulMode,
                        ulSignalPeriod,
                        ulResolution,
                        ulValueFormat,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndMFSinCosInit(System.IAsyncResult asyncResult, out ulong ulMaxInputFrequency) {
            object[] results = this.EndInvoke(asyncResult);
            ulMaxInputFrequency = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosInitAsync(ulong ulModuleIndex, ulong ulMode, ulong ulSignalPeriod, ulong ulResolution, ulong ulValueFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.MFSinCosInitAsync(ulModuleIndex, ulMode, ulSignalPeriod, ulResolution, ulValueFormat, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }
        
        /// <remarks/>
        public void MFSinCosInitAsync(ulong ulModuleIndex, ulong ulMode, ulong ulSignalPeriod, ulong ulResolution, ulong ulValueFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.MFSinCosInitOperationCompleted == null)) {
                this.MFSinCosInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosInitOperationCompleted);
            }
            this.InvokeAsync("MFSinCosInit", new object[] {
                        ulModuleIndex,
                        ulMode,
                        ulSignalPeriod,
                        ulResolution,
                        ulValueFormat,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, this.MFSinCosInitOperationCompleted, userState);
        }
        
        private void OnMFSinCosInitOperationCompleted(object arg) {
            if ((this.MFSinCosInitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosInitCompleted(this, new MFSinCosInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse MFSinCosInitEx(ulong ulModuleIndex, ulong ulMode, double dSignalPeriod, ulong ulResolution, ulong ulValueFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out ulong ulMaxInputFrequency, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.Invoke("MFSinCosInitEx", new object[] {
                        ulModuleIndex,
                        ulMode,
                        dSignalPeriod,
                        ulResolution,
                        ulValueFormat,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            ulMaxInputFrequency = ((ulong)(results[1]));
            ulInfo01 = ((ulong)(results[2]));
            ulInfo02 = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosInitEx(ulong ulModuleIndex, ulong ulMode, double dSignalPeriod, ulong ulResolution, ulong ulValueFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosInitEx", new object[] {
                        ulModuleIndex,
                        ulMode,
                        dSignalPeriod,
                        ulResolution,
                        ulValueFormat,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndMFSinCosInitEx(System.IAsyncResult asyncResult, out ulong ulMaxInputFrequency, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.EndInvoke(asyncResult);
            ulMaxInputFrequency = ((ulong)(results[1]));
            ulInfo01 = ((ulong)(results[2]));
            ulInfo02 = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosInitExAsync(ulong ulModuleIndex, ulong ulMode, double dSignalPeriod, ulong ulResolution, ulong ulValueFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.MFSinCosInitExAsync(ulModuleIndex, ulMode, dSignalPeriod, ulResolution, ulValueFormat, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }
        
        /// <remarks/>
        public void MFSinCosInitExAsync(ulong ulModuleIndex, ulong ulMode, double dSignalPeriod, ulong ulResolution, ulong ulValueFormat, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.MFSinCosInitExOperationCompleted == null)) {
                this.MFSinCosInitExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosInitExOperationCompleted);
            }
            this.InvokeAsync("MFSinCosInitEx", new object[] {
                        ulModuleIndex,
                        ulMode,
                        dSignalPeriod,
                        ulResolution,
                        ulValueFormat,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, this.MFSinCosInitExOperationCompleted, userState);
        }
        
        private void OnMFSinCosInitExOperationCompleted(object arg) {
            if ((this.MFSinCosInitExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosInitExCompleted(this, new MFSinCosInitExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse MFSinCosRead(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out ulong ulValue, out ulong ulMeasureError) {
            object[] results = this.Invoke("MFSinCosRead", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            ulValue = ((ulong)(results[1]));
            ulMeasureError = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosRead(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosRead", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndMFSinCosRead(System.IAsyncResult asyncResult, out ulong ulValue, out ulong ulMeasureError) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            ulMeasureError = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosReadAsync(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.MFSinCosReadAsync(ulModuleIndex, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }
        
        /// <remarks/>
        public void MFSinCosReadAsync(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.MFSinCosReadOperationCompleted == null)) {
                this.MFSinCosReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosReadOperationCompleted);
            }
            this.InvokeAsync("MFSinCosRead", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, this.MFSinCosReadOperationCompleted, userState);
        }
        
        private void OnMFSinCosReadOperationCompleted(object arg) {
            if ((this.MFSinCosReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosReadCompleted(this, new MFSinCosReadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse MFSinCosReadEx(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out double dValue, out ulong ulMeasureError, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.Invoke("MFSinCosReadEx", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            dValue = ((double)(results[1]));
            ulMeasureError = ((ulong)(results[2]));
            ulInfo01 = ((ulong)(results[3]));
            ulInfo02 = ((ulong)(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosReadEx(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosReadEx", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndMFSinCosReadEx(System.IAsyncResult asyncResult, out double dValue, out ulong ulMeasureError, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.EndInvoke(asyncResult);
            dValue = ((double)(results[1]));
            ulMeasureError = ((ulong)(results[2]));
            ulInfo01 = ((ulong)(results[3]));
            ulInfo02 = ((ulong)(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosReadExAsync(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.MFSinCosReadExAsync(ulModuleIndex, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }
        
        /// <remarks/>
        public void MFSinCosReadExAsync(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.MFSinCosReadExOperationCompleted == null)) {
                this.MFSinCosReadExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosReadExOperationCompleted);
            }
            this.InvokeAsync("MFSinCosReadEx", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, this.MFSinCosReadExOperationCompleted, userState);
        }
        
        private void OnMFSinCosReadExOperationCompleted(object arg) {
            if ((this.MFSinCosReadExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosReadExCompleted(this, new MFSinCosReadExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosClear(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("MFSinCosClear", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosClear(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosClear", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosClear(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosClearAsync(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02) {
            this.MFSinCosClearAsync(ulModuleIndex, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void MFSinCosClearAsync(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.MFSinCosClearOperationCompleted == null)) {
                this.MFSinCosClearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosClearOperationCompleted);
            }
            this.InvokeAsync("MFSinCosClear", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02}, this.MFSinCosClearOperationCompleted, userState);
        }
        
        private void OnMFSinCosClearOperationCompleted(object arg) {
            if ((this.MFSinCosClearCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosClearCompleted(this, new MFSinCosClearCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosRelease(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("MFSinCosRelease", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosRelease(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosRelease", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosRelease(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosReleaseAsync(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02) {
            this.MFSinCosReleaseAsync(ulModuleIndex, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void MFSinCosReleaseAsync(ulong ulModuleIndex, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.MFSinCosReleaseOperationCompleted == null)) {
                this.MFSinCosReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosReleaseOperationCompleted);
            }
            this.InvokeAsync("MFSinCosRelease", new object[] {
                        ulModuleIndex,
                        ulOption01,
                        ulOption02}, this.MFSinCosReleaseOperationCompleted, userState);
        }
        
        private void OnMFSinCosReleaseOperationCompleted(object arg) {
            if ((this.MFSinCosReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosReleaseCompleted(this, new MFSinCosReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosInitHardwareTrigger(ulong ulMFModuleIndex, ulong ulEdgeSelection, ulong ulCount, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("MFSinCosInitHardwareTrigger", new object[] {
                        ulMFModuleIndex,
                        ulEdgeSelection,
                        ulCount,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosInitHardwareTrigger(ulong ulMFModuleIndex, ulong ulEdgeSelection, ulong ulCount, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosInitHardwareTrigger", new object[] {
                        ulMFModuleIndex,
                        ulEdgeSelection,
                        ulCount,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosInitHardwareTrigger(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosInitHardwareTriggerAsync(ulong ulMFModuleIndex, ulong ulEdgeSelection, ulong ulCount, ulong ulOption01, ulong ulOption02) {
            this.MFSinCosInitHardwareTriggerAsync(ulMFModuleIndex, ulEdgeSelection, ulCount, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void MFSinCosInitHardwareTriggerAsync(ulong ulMFModuleIndex, ulong ulEdgeSelection, ulong ulCount, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.MFSinCosInitHardwareTriggerOperationCompleted == null)) {
                this.MFSinCosInitHardwareTriggerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosInitHardwareTriggerOperationCompleted);
            }
            this.InvokeAsync("MFSinCosInitHardwareTrigger", new object[] {
                        ulMFModuleIndex,
                        ulEdgeSelection,
                        ulCount,
                        ulOption01,
                        ulOption02}, this.MFSinCosInitHardwareTriggerOperationCompleted, userState);
        }
        
        private void OnMFSinCosInitHardwareTriggerOperationCompleted(object arg) {
            if ((this.MFSinCosInitHardwareTriggerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosInitHardwareTriggerCompleted(this, new MFSinCosInitHardwareTriggerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosReleaseHardwareTrigger(ulong ulMFModuleIndex, ulong ulOption01, out int syserrno) {
            object[] results = this.Invoke("MFSinCosReleaseHardwareTrigger", new object[] {
                        ulMFModuleIndex,
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosReleaseHardwareTrigger(ulong ulMFModuleIndex, ulong ulOption01, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosReleaseHardwareTrigger", new object[] {
                        ulMFModuleIndex,
                        ulOption01}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosReleaseHardwareTrigger(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosReleaseHardwareTriggerAsync(ulong ulMFModuleIndex, ulong ulOption01) {
            this.MFSinCosReleaseHardwareTriggerAsync(ulMFModuleIndex, ulOption01, null);
        }
        
        /// <remarks/>
        public void MFSinCosReleaseHardwareTriggerAsync(ulong ulMFModuleIndex, ulong ulOption01, object userState) {
            if ((this.MFSinCosReleaseHardwareTriggerOperationCompleted == null)) {
                this.MFSinCosReleaseHardwareTriggerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosReleaseHardwareTriggerOperationCompleted);
            }
            this.InvokeAsync("MFSinCosReleaseHardwareTrigger", new object[] {
                        ulMFModuleIndex,
                        ulOption01}, this.MFSinCosReleaseHardwareTriggerOperationCompleted, userState);
        }
        
        private void OnMFSinCosReleaseHardwareTriggerOperationCompleted(object arg) {
            if ((this.MFSinCosReleaseHardwareTriggerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosReleaseHardwareTriggerCompleted(this, new MFSinCosReleaseHardwareTriggerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosInitIndex(ulong ulMFModuleIndex, ulong ulEdgeSelection, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("MFSinCosInitIndex", new object[] {
                        ulMFModuleIndex,
                        ulEdgeSelection,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosInitIndex(ulong ulMFModuleIndex, ulong ulEdgeSelection, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosInitIndex", new object[] {
                        ulMFModuleIndex,
                        ulEdgeSelection,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosInitIndex(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosInitIndexAsync(ulong ulMFModuleIndex, ulong ulEdgeSelection, ulong ulOption01, ulong ulOption02) {
            this.MFSinCosInitIndexAsync(ulMFModuleIndex, ulEdgeSelection, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void MFSinCosInitIndexAsync(ulong ulMFModuleIndex, ulong ulEdgeSelection, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.MFSinCosInitIndexOperationCompleted == null)) {
                this.MFSinCosInitIndexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosInitIndexOperationCompleted);
            }
            this.InvokeAsync("MFSinCosInitIndex", new object[] {
                        ulMFModuleIndex,
                        ulEdgeSelection,
                        ulOption01,
                        ulOption02}, this.MFSinCosInitIndexOperationCompleted, userState);
        }
        
        private void OnMFSinCosInitIndexOperationCompleted(object arg) {
            if ((this.MFSinCosInitIndexCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosInitIndexCompleted(this, new MFSinCosInitIndexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosReleaseIndex(ulong ulMFModuleIndex, ulong ulOption01, out int syserrno) {
            object[] results = this.Invoke("MFSinCosReleaseIndex", new object[] {
                        ulMFModuleIndex,
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosReleaseIndex(ulong ulMFModuleIndex, ulong ulOption01, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosReleaseIndex", new object[] {
                        ulMFModuleIndex,
                        ulOption01}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosReleaseIndex(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosReleaseIndexAsync(ulong ulMFModuleIndex, ulong ulOption01) {
            this.MFSinCosReleaseIndexAsync(ulMFModuleIndex, ulOption01, null);
        }
        
        /// <remarks/>
        public void MFSinCosReleaseIndexAsync(ulong ulMFModuleIndex, ulong ulOption01, object userState) {
            if ((this.MFSinCosReleaseIndexOperationCompleted == null)) {
                this.MFSinCosReleaseIndexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosReleaseIndexOperationCompleted);
            }
            this.InvokeAsync("MFSinCosReleaseIndex", new object[] {
                        ulMFModuleIndex,
                        ulOption01}, this.MFSinCosReleaseIndexOperationCompleted, userState);
        }
        
        private void OnMFSinCosReleaseIndexOperationCompleted(object arg) {
            if ((this.MFSinCosReleaseIndexCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosReleaseIndexCompleted(this, new MFSinCosReleaseIndexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosInitAndEnableLatch(ulong ulMFModuleIndex, ulong ulLatchSource, ulong ulCondition, ulong ulAutoMode, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("MFSinCosInitAndEnableLatch", new object[] {
                        ulMFModuleIndex,
                        ulLatchSource,
                        ulCondition,
                        ulAutoMode,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosInitAndEnableLatch(ulong ulMFModuleIndex, ulong ulLatchSource, ulong ulCondition, ulong ulAutoMode, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosInitAndEnableLatch", new object[] {
                        ulMFModuleIndex,
                        ulLatchSource,
                        ulCondition,
                        ulAutoMode,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosInitAndEnableLatch(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosInitAndEnableLatchAsync(ulong ulMFModuleIndex, ulong ulLatchSource, ulong ulCondition, ulong ulAutoMode, ulong ulOption01, ulong ulOption02) {
            this.MFSinCosInitAndEnableLatchAsync(ulMFModuleIndex, ulLatchSource, ulCondition, ulAutoMode, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void MFSinCosInitAndEnableLatchAsync(ulong ulMFModuleIndex, ulong ulLatchSource, ulong ulCondition, ulong ulAutoMode, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.MFSinCosInitAndEnableLatchOperationCompleted == null)) {
                this.MFSinCosInitAndEnableLatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosInitAndEnableLatchOperationCompleted);
            }
            this.InvokeAsync("MFSinCosInitAndEnableLatch", new object[] {
                        ulMFModuleIndex,
                        ulLatchSource,
                        ulCondition,
                        ulAutoMode,
                        ulOption01,
                        ulOption02}, this.MFSinCosInitAndEnableLatchOperationCompleted, userState);
        }
        
        private void OnMFSinCosInitAndEnableLatchOperationCompleted(object arg) {
            if ((this.MFSinCosInitAndEnableLatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosInitAndEnableLatchCompleted(this, new MFSinCosInitAndEnableLatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosDisableAndReleaseLatch(ulong ulMFModuleIndex, ulong ulLatchSource, ulong ulOption01, out int syserrno) {
            object[] results = this.Invoke("MFSinCosDisableAndReleaseLatch", new object[] {
                        ulMFModuleIndex,
                        ulLatchSource,
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosDisableAndReleaseLatch(ulong ulMFModuleIndex, ulong ulLatchSource, ulong ulOption01, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosDisableAndReleaseLatch", new object[] {
                        ulMFModuleIndex,
                        ulLatchSource,
                        ulOption01}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosDisableAndReleaseLatch(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosDisableAndReleaseLatchAsync(ulong ulMFModuleIndex, ulong ulLatchSource, ulong ulOption01) {
            this.MFSinCosDisableAndReleaseLatchAsync(ulMFModuleIndex, ulLatchSource, ulOption01, null);
        }
        
        /// <remarks/>
        public void MFSinCosDisableAndReleaseLatchAsync(ulong ulMFModuleIndex, ulong ulLatchSource, ulong ulOption01, object userState) {
            if ((this.MFSinCosDisableAndReleaseLatchOperationCompleted == null)) {
                this.MFSinCosDisableAndReleaseLatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosDisableAndReleaseLatchOperationCompleted);
            }
            this.InvokeAsync("MFSinCosDisableAndReleaseLatch", new object[] {
                        ulMFModuleIndex,
                        ulLatchSource,
                        ulOption01}, this.MFSinCosDisableAndReleaseLatchOperationCompleted, userState);
        }
        
        private void OnMFSinCosDisableAndReleaseLatchOperationCompleted(object arg) {
            if ((this.MFSinCosDisableAndReleaseLatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosDisableAndReleaseLatchCompleted(this, new MFSinCosDisableAndReleaseLatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosInitAndEnableClear(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulCondition, ulong ulAutoMode, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("MFSinCosInitAndEnableClear", new object[] {
                        ulMFModuleIndex,
                        ulClearSource,
                        ulCondition,
                        ulAutoMode,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosInitAndEnableClear(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulCondition, ulong ulAutoMode, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosInitAndEnableClear", new object[] {
                        ulMFModuleIndex,
                        ulClearSource,
                        ulCondition,
                        ulAutoMode,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosInitAndEnableClear(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosInitAndEnableClearAsync(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulCondition, ulong ulAutoMode, ulong ulOption01, ulong ulOption02) {
            this.MFSinCosInitAndEnableClearAsync(ulMFModuleIndex, ulClearSource, ulCondition, ulAutoMode, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void MFSinCosInitAndEnableClearAsync(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulCondition, ulong ulAutoMode, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.MFSinCosInitAndEnableClearOperationCompleted == null)) {
                this.MFSinCosInitAndEnableClearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosInitAndEnableClearOperationCompleted);
            }
            this.InvokeAsync("MFSinCosInitAndEnableClear", new object[] {
                        ulMFModuleIndex,
                        ulClearSource,
                        ulCondition,
                        ulAutoMode,
                        ulOption01,
                        ulOption02}, this.MFSinCosInitAndEnableClearOperationCompleted, userState);
        }
        
        private void OnMFSinCosInitAndEnableClearOperationCompleted(object arg) {
            if ((this.MFSinCosInitAndEnableClearCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosInitAndEnableClearCompleted(this, new MFSinCosInitAndEnableClearCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosDisableAndReleaseClear(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulOption01, out int syserrno) {
            object[] results = this.Invoke("MFSinCosDisableAndReleaseClear", new object[] {
                        ulMFModuleIndex,
                        ulClearSource,
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosDisableAndReleaseClear(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulOption01, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosDisableAndReleaseClear", new object[] {
                        ulMFModuleIndex,
                        ulClearSource,
                        ulOption01}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosDisableAndReleaseClear(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosDisableAndReleaseClearAsync(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulOption01) {
            this.MFSinCosDisableAndReleaseClearAsync(ulMFModuleIndex, ulClearSource, ulOption01, null);
        }
        
        /// <remarks/>
        public void MFSinCosDisableAndReleaseClearAsync(ulong ulMFModuleIndex, ulong ulClearSource, ulong ulOption01, object userState) {
            if ((this.MFSinCosDisableAndReleaseClearOperationCompleted == null)) {
                this.MFSinCosDisableAndReleaseClearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosDisableAndReleaseClearOperationCompleted);
            }
            this.InvokeAsync("MFSinCosDisableAndReleaseClear", new object[] {
                        ulMFModuleIndex,
                        ulClearSource,
                        ulOption01}, this.MFSinCosDisableAndReleaseClearOperationCompleted, userState);
        }
        
        private void OnMFSinCosDisableAndReleaseClearOperationCompleted(object arg) {
            if ((this.MFSinCosDisableAndReleaseClearCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosDisableAndReleaseClearCompleted(this, new MFSinCosDisableAndReleaseClearCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosInitAndEnableCompareLogic(ulong ulMFModuleIndex, double dValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("MFSinCosInitAndEnableCompareLogic", new object[] {
                        ulMFModuleIndex,
                        dValue,
                        ulMode,
                        ulSynchroTrigger,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosInitAndEnableCompareLogic(ulong ulMFModuleIndex, double dValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosInitAndEnableCompareLogic", new object[] {
                        ulMFModuleIndex,
                        dValue,
                        ulMode,
                        ulSynchroTrigger,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosInitAndEnableCompareLogic(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosInitAndEnableCompareLogicAsync(ulong ulMFModuleIndex, double dValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02) {
            this.MFSinCosInitAndEnableCompareLogicAsync(ulMFModuleIndex, dValue, ulMode, ulSynchroTrigger, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void MFSinCosInitAndEnableCompareLogicAsync(ulong ulMFModuleIndex, double dValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.MFSinCosInitAndEnableCompareLogicOperationCompleted == null)) {
                this.MFSinCosInitAndEnableCompareLogicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosInitAndEnableCompareLogicOperationCompleted);
            }
            this.InvokeAsync("MFSinCosInitAndEnableCompareLogic", new object[] {
                        ulMFModuleIndex,
                        dValue,
                        ulMode,
                        ulSynchroTrigger,
                        ulOption01,
                        ulOption02}, this.MFSinCosInitAndEnableCompareLogicOperationCompleted, userState);
        }
        
        private void OnMFSinCosInitAndEnableCompareLogicOperationCompleted(object arg) {
            if ((this.MFSinCosInitAndEnableCompareLogicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosInitAndEnableCompareLogicCompleted(this, new MFSinCosInitAndEnableCompareLogicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE17xx.xsd", ResponseNamespace="http://tempuri.org/MSXE17xx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int MFSinCosDisableAndReleaseCompareLogic(ulong ulMFModuleIndex, out int syserrno) {
            object[] results = this.Invoke("MFSinCosDisableAndReleaseCompareLogic", new object[] {
                        ulMFModuleIndex});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMFSinCosDisableAndReleaseCompareLogic(ulong ulMFModuleIndex, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MFSinCosDisableAndReleaseCompareLogic", new object[] {
                        ulMFModuleIndex}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMFSinCosDisableAndReleaseCompareLogic(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MFSinCosDisableAndReleaseCompareLogicAsync(ulong ulMFModuleIndex) {
            this.MFSinCosDisableAndReleaseCompareLogicAsync(ulMFModuleIndex, null);
        }
        
        /// <remarks/>
        public void MFSinCosDisableAndReleaseCompareLogicAsync(ulong ulMFModuleIndex, object userState) {
            if ((this.MFSinCosDisableAndReleaseCompareLogicOperationCompleted == null)) {
                this.MFSinCosDisableAndReleaseCompareLogicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMFSinCosDisableAndReleaseCompareLogicOperationCompleted);
            }
            this.InvokeAsync("MFSinCosDisableAndReleaseCompareLogic", new object[] {
                        ulMFModuleIndex}, this.MFSinCosDisableAndReleaseCompareLogicOperationCompleted, userState);
        }
        
        private void OnMFSinCosDisableAndReleaseCompareLogicOperationCompleted(object arg) {
            if ((this.MFSinCosDisableAndReleaseCompareLogicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MFSinCosDisableAndReleaseCompareLogicCompleted(this, new MFSinCosDisableAndReleaseCompareLogicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXE17xx.xsd")]
    public partial class DefaultResponse {
        
        private int iReturnValueField;
        
        /// <remarks/>
        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DigitalIOGetNumberCompletedEventHandler(object sender, DigitalIOGetNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalIOGetNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DigitalIOGetNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DigitalIOInitPortConfigurationCompletedEventHandler(object sender, DigitalIOInitPortConfigurationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalIOInitPortConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DigitalIOInitPortConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DigitalIOReadChannelValueCompletedEventHandler(object sender, DigitalIOReadChannelValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalIOReadChannelValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DigitalIOReadChannelValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DigitalIOReadAllChannelsValueCompletedEventHandler(object sender, DigitalIOReadAllChannelsValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalIOReadAllChannelsValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DigitalIOReadAllChannelsValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DigitalIOWriteChannelValueCompletedEventHandler(object sender, DigitalIOWriteChannelValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalIOWriteChannelValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DigitalIOWriteChannelValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DigitalIOWriteAllChannelsValueCompletedEventHandler(object sender, DigitalIOWriteAllChannelsValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalIOWriteAllChannelsValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DigitalIOWriteAllChannelsValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DigitalIOReleasePortConfigurationCompletedEventHandler(object sender, DigitalIOReleasePortConfigurationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalIOReleasePortConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DigitalIOReleasePortConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DigitalIOTestShortCircuitCompletedEventHandler(object sender, DigitalIOTestShortCircuitCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalIOTestShortCircuitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DigitalIOTestShortCircuitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DigitalIORearmShortCircuitCompletedEventHandler(object sender, DigitalIORearmShortCircuitCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalIORearmShortCircuitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DigitalIORearmShortCircuitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void IOWatchdogInitAndStartCompletedEventHandler(object sender, IOWatchdogInitAndStartCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IOWatchdogInitAndStartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal IOWatchdogInitAndStartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void IOWatchdogStopAndReleaseCompletedEventHandler(object sender, IOWatchdogStopAndReleaseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IOWatchdogStopAndReleaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal IOWatchdogStopAndReleaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void IOWatchdogGetStatusAndValueCompletedEventHandler(object sender, IOWatchdogGetStatusAndValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IOWatchdogGetStatusAndValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal IOWatchdogGetStatusAndValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFCommonGetSubModuleFunctionalityCompletedEventHandler(object sender, MFCommonGetSubModuleFunctionalityCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFCommonGetSubModuleFunctionalityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFCommonGetSubModuleFunctionalityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFCommonSetInputsFilterCompletedEventHandler(object sender, MFCommonSetInputsFilterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFCommonSetInputsFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFCommonSetInputsFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFCommonReferenceVoltageActivationCompletedEventHandler(object sender, MFCommonReferenceVoltageActivationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFCommonReferenceVoltageActivationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFCommonReferenceVoltageActivationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFCommonSetFIFO0LevelCompletedEventHandler(object sender, MFCommonSetFIFO0LevelCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFCommonSetFIFO0LevelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFCommonSetFIFO0LevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosInitCompletedEventHandler(object sender, MFSinCosInitCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosInitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosInitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosInitExCompletedEventHandler(object sender, MFSinCosInitExCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosInitExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosInitExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosReadCompletedEventHandler(object sender, MFSinCosReadCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosReadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosReadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosReadExCompletedEventHandler(object sender, MFSinCosReadExCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosReadExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosReadExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosClearCompletedEventHandler(object sender, MFSinCosClearCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosClearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosClearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosReleaseCompletedEventHandler(object sender, MFSinCosReleaseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosReleaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosReleaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosInitHardwareTriggerCompletedEventHandler(object sender, MFSinCosInitHardwareTriggerCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosInitHardwareTriggerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosInitHardwareTriggerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosReleaseHardwareTriggerCompletedEventHandler(object sender, MFSinCosReleaseHardwareTriggerCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosReleaseHardwareTriggerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosReleaseHardwareTriggerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosInitIndexCompletedEventHandler(object sender, MFSinCosInitIndexCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosInitIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosInitIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosReleaseIndexCompletedEventHandler(object sender, MFSinCosReleaseIndexCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosReleaseIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosReleaseIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosInitAndEnableLatchCompletedEventHandler(object sender, MFSinCosInitAndEnableLatchCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosInitAndEnableLatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosInitAndEnableLatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosDisableAndReleaseLatchCompletedEventHandler(object sender, MFSinCosDisableAndReleaseLatchCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosDisableAndReleaseLatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosDisableAndReleaseLatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosInitAndEnableClearCompletedEventHandler(object sender, MFSinCosInitAndEnableClearCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosInitAndEnableClearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosInitAndEnableClearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosDisableAndReleaseClearCompletedEventHandler(object sender, MFSinCosDisableAndReleaseClearCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosDisableAndReleaseClearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosDisableAndReleaseClearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosInitAndEnableCompareLogicCompletedEventHandler(object sender, MFSinCosInitAndEnableCompareLogicCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosInitAndEnableCompareLogicCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosInitAndEnableCompareLogicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void MFSinCosDisableAndReleaseCompareLogicCompletedEventHandler(object sender, MFSinCosDisableAndReleaseCompareLogicCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFSinCosDisableAndReleaseCompareLogicCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MFSinCosDisableAndReleaseCompareLogicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
