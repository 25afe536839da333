namespace QuadeNex.WebExtensions.ProductServiceReference {
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.QuadeNex.com")]
    public class LaptopDataObject {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
}
