namespace EasyWS.ir.valdalors_system {
    
    
    /// <summary>
    /// The mirror of the vendor's SystemWebService: the same calls as EasyWS.ir.valdalor.product_system's, at the mirror's address.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SystemWebService : global::EasyWS.ir.valdalor.product_system.SystemWebService {
        
        public SystemWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("valdalors_system/SystemWebService.asmx");
        }
    }
}
