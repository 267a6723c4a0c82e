namespace EasyWS.ir.valdalors_desk {
    using System;
    
    
    /// <summary>
    /// Client of the vendor's DeskWebService; its address comes from EasyWS.ServiceUrl (this machine unless set).
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeskWebServiceSoap", Namespace="http://tempuri.org/")]
    public class DeskWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public DeskWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("valdalors_desk/DeskWebService.asmx");
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskActive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskActive(string key, string systemId, string serialNumber, string software, string agentCode) {
            object[] results = this.Invoke("DeskActive", new object[] {
                        key,
                        systemId,
                        serialNumber,
                        software,
                        agentCode});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskAgent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskAgent(string key, string agentCode) {
            object[] results = this.Invoke("DeskAgent", new object[] {
                        key,
                        agentCode});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskCustomerCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskCustomerCheck(string key, string systemId, string customerCode, string password, string software, string agentCode) {
            object[] results = this.Invoke("DeskCustomerCheck", new object[] {
                        key,
                        systemId,
                        customerCode,
                        password,
                        software,
                        agentCode});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskCustomerPermanent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskCustomerPermanent(string key, string systemId, string serialNumber, string software) {
            object[] results = this.Invoke("DeskCustomerPermanent", new object[] {
                        key,
                        systemId,
                        serialNumber,
                        software});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeskRegisterPassOS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeskRegisterPassOS(string key, string systemId, string name, string email, string mobile, string agentCode, string osName) {
            object[] results = this.Invoke("DeskRegisterPassOS", new object[] {
                        key,
                        systemId,
                        name,
                        email,
                        mobile,
                        agentCode,
                        osName});
            return ((string)(results[0]));
        }
    }
}
