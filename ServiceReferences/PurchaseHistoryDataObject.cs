/*
 * Data contract for one purchase-history entry, which holds only a sales order's ID.
 */
using System.Runtime.Serialization;
namespace QuadeNex.WebExtensions.ServiceReferences {
    [DataContract(Namespace="http://www.QuadeNex.com")]
    public class PurchaseHistoryDataObject {
        [DataMember] public System.Guid SalesOrderID { get; set; }
    }
}
