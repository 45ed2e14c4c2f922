namespace CyclicAcquisition.MXCommon_WebReference {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="MXCommon", Namespace="http://tempuri.org/MXCommon.xsd")]
    public class MXCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int GetModuleType(out byte[] bModuleType) {
            object[] results = this.Invoke("GetModuleType", new object[0]);
            bModuleType = ((byte[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int InitAndStartSynchroTimer(ulong ulTimeBase, ulong ulTimeValue, ulong ulNbrOfSequence, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, ulong ulOption05, out int syserrno) {
            object[] results = this.Invoke("InitAndStartSynchroTimer", new object[] {
                        ulTimeBase,
                        ulTimeValue,
                        ulNbrOfSequence,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04,
                        ulOption05});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int StopAndReleaseSynchroTimer(ulong ulOption01, out int syserrno) {
            object[] results = this.Invoke("StopAndReleaseSynchroTimer", new object[] {
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
    }
}
