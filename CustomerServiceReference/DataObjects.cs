/*
 * Data contracts for a customer (ID, user name, password, email) and for a sales order, which
 * links to its customer only through the Guid in CustomerID; every property is serialized.
 */
using System.Runtime.Serialization;
namespace QuadeNex.WebExtensions.CustomerServiceReference {
    [DataContract(Namespace="http://www.QuadeNex.com")]
    public class CustomerDataObject {
        [DataMember] public System.Guid ID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public string Email { get; set; }
    }

    [DataContract(Namespace="http://www.QuadeNex.com")]
    public class SalesOrderDataObject {
        [DataMember] public System.Guid ID { get; set; }
        [DataMember] public System.Guid CustomerID { get; set; }
    }
}
