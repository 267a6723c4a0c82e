namespace EasyWS.ir.valdalors_system {
    using System;
    
    
    /// <summary>
    /// Client of the vendor's SystemWebService; its address comes from EasyWS.ServiceUrl (this machine unless set).
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="SystemWebServiceSoap", Namespace="http://tempuri.org/")]
    public class SystemWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SystemWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("valdalors_system/SystemWebService.asmx");
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddSystem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSystem(string key, string userCode, string machineCode, string hash) {
            object[] results = this.Invoke("AddSystem", new object[] {
                        key,
                        userCode,
                        machineCode,
                        hash});
            return ((bool)(results[0]));
        }
    }
}
