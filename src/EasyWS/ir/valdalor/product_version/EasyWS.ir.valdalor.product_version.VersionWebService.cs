/*
 * Reports a software version for a workstation to the vendor's version service and returns its
 * true/false reply through a blocking SoapHttpClientProtocol.Invoke call. The address is set from
 * ServiceUrl.Of in the constructor and replaced by the mirror subclass.
 */
namespace EasyWS.ir.valdalor.product_version {
    using System;
    
    
    /// <summary>
    /// Client of the vendor's VersionWebService; its address comes from EasyWS.ServiceUrl (this machine unless set).
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="VersionWebServiceSoap", Namespace="http://tempuri.org/")]
    public class VersionWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public VersionWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("product_version/VersionWebService.asmx");
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddVersion(string software, string workStationId, int programType, string version) {
            // programType is sent as an xs:int. Invoke binds the array by position, so software,
            // workStationId, programType and version must stay in their declared order.
            object[] results = this.Invoke("AddVersion", new object[] {
                        software,
                        workStationId,
                        programType,
                        version});
            return ((bool)(results[0]));
        }
    }
}
