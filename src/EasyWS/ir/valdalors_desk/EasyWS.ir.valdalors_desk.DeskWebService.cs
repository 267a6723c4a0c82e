namespace EasyWS.ir.valdalors_desk {
    
    
    /// <summary>
    /// The mirror of the vendor's DeskWebService: the same calls as EasyWS.ir.valdalor.product_desk's, at the mirror's address.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeskWebService : global::EasyWS.ir.valdalor.product_desk.DeskWebService {
        
        public DeskWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("valdalors_desk/DeskWebService.asmx");
        }
    }
}
