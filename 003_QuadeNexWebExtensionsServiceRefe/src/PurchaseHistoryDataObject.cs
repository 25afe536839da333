namespace QuadeNex.WebExtensions.ServiceReferences {
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.QuadeNex.com")]
    public class PurchaseHistoryDataObject {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SalesOrderID { get; set; }
    }
}
