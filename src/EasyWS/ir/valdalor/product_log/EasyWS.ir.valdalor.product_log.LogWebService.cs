/*
 * Sends one version-log record to the vendor's log service through a blocking
 * SoapHttpClientProtocol.Invoke call and returns the service's true/false answer. The address is
 * fixed per instance from ServiceUrl.Of; the mirror subclass replaces it after this constructor
 * has run.
 */
namespace EasyWS.ir.valdalor.product_log {
    using System;
    
    
    /// <summary>
    /// Client of the vendor's LogWebService; its address comes from EasyWS.ServiceUrl (this machine unless set).
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="LogWebServiceSoap", Namespace="http://tempuri.org/")]
    public class LogWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public LogWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("product_log/LogWebService.asmx");
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddLogVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddLogVersion(string computerId, string computerName, int productId, string state, string content, System.DateTime fileDate, string computerCode, string version, string userName) {
            // productId travels as an xs:int and fileDate as an xs:dateTime, which carries an
            // offset or not depending on the value's DateTime.Kind. The nine values must keep the
            // declared order.
            object[] results = this.Invoke("AddLogVersion", new object[] {
                        computerId,
                        computerName,
                        productId,
                        state,
                        content,
                        fileDate,
                        computerCode,
                        version,
                        userName});
            return ((bool)(results[0]));
        }
    }
}
