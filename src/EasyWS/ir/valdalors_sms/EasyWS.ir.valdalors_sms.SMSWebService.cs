namespace EasyWS.ir.valdalors_sms {
    
    
    /// <summary>
    /// The mirror of the vendor's SMSWebService: the same calls as EasyWS.ir.valdalor.product_sms's, at the mirror's address.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SMSWebService : global::EasyWS.ir.valdalor.product_sms.SMSWebService {
        
        public SMSWebService() {
            this.Url = global::EasyWS.ServiceUrl.Of("valdalors_sms/SMSWebService.asmx");
        }
    }
}
