namespace QuadeNex.WebExtensions.CustomerServiceReference {
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.QuadeNex.com")]
    public class CustomerDataObject {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.QuadeNex.com")]
    public class SalesOrderDataObject {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CustomerID { get; set; }
    }
}
