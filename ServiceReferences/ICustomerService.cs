using QuadeNex.WebExtensions.CustomerServiceReference;

namespace QuadeNex.WebExtensions.ServiceReferences {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReferences.ICustomerService", Namespace="http://www.QuadeNex.com")]
    public interface ICustomerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/CreateCustomer", ReplyAction="http://www.QuadeNex.com/ICustomerService/CreateCustomerResponse")]
        System.Guid CreateCustomer(CustomerDataObject dataObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/ValidateCustomer", ReplyAction="http://www.QuadeNex.com/ICustomerService/ValidateCustomerResponse")]
        bool ValidateCustomer(string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/UpdateCustomer", ReplyAction="http://www.QuadeNex.com/ICustomerService/UpdateCustomerResponse")]
        void UpdateCustomer(string userName, CustomerDataObject dataObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/GetPurchaseHistory", ReplyAction="http://www.QuadeNex.com/ICustomerService/GetPurchaseHistoryResponse")]
        PurchaseHistoryDataObject[] GetPurchaseHistory(string userName);
    }
}
