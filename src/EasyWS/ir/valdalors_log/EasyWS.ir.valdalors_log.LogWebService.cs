namespace EasyWS.ir.valdalors_log {
    
    
    /// <summary>
    /// The mirror of the vendor's LogWebService: the same calls as EasyWS.ir.valdalor.product_log's, at the mirror's address.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LogWebService : global::EasyWS.ir.valdalor.product_log.LogWebService {
        
        public LogWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("valdalors_log/LogWebService.asmx");
        }
    }
}
