namespace EasyWS.ir.valdalors_version {
    
    
    /// <summary>
    /// The mirror of the vendor's VersionWebService: the same calls as EasyWS.ir.valdalor.product_version's, at the mirror's address.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VersionWebService : global::EasyWS.ir.valdalor.product_version.VersionWebService {
        
        public VersionWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("valdalors_version/VersionWebService.asmx");
        }
    }
}
