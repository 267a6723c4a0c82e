namespace EasyWS.ir.valdalors_sms {
    using System;
    
    
    /// <summary>
    /// Client of the vendor's SMSWebService; its address comes from EasyWS.ServiceUrl (this machine unless set).
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="SMSWebServiceSoap", Namespace="http://tempuri.org/")]
    public class SMSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SMSWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("valdalors_sms/SMSWebService.asmx");
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPanels", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPanels(string key) {
            object[] results = this.Invoke("GetPanels", new object[] {
                        key});
            return ((string)(results[0]));
        }
    }
}
