namespace QuadeNex.WebExtensions.CustomerServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.QuadeNex.com", ConfigurationName="CustomerServiceReference.ICustomerService")]
    public interface ICustomerService {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/CreateCustomer", ReplyAction="http://www.QuadeNex.com/ICustomerService/CreateCustomerResponse")]
        System.Guid CreateCustomer(QuadeNex.WebExtensions.CustomerServiceReference.CustomerDataObject dataObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/ValidateCustomer", ReplyAction="http://www.QuadeNex.com/ICustomerService/ValidateCustomerResponse")]
        bool ValidateCustomer(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/UpdateCustomer", ReplyAction="http://www.QuadeNex.com/ICustomerService/UpdateCustomerResponse")]
        void UpdateCustomer(string userName, QuadeNex.WebExtensions.CustomerServiceReference.CustomerDataObject dataObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/GetCustomerByKey", ReplyAction="http://www.QuadeNex.com/ICustomerService/GetCustomerByKeyResponse")]
        QuadeNex.WebExtensions.CustomerServiceReference.CustomerDataObject GetCustomerByKey(System.Guid ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/GetCustomerByEmail", ReplyAction="http://www.QuadeNex.com/ICustomerService/GetCustomerByEmailResponse")]
        QuadeNex.WebExtensions.CustomerServiceReference.CustomerDataObject GetCustomerByEmail(string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/GetCustomerByUserName", ReplyAction="http://www.QuadeNex.com/ICustomerService/GetCustomerByUserNameResponse")]
        QuadeNex.WebExtensions.CustomerServiceReference.CustomerDataObject GetCustomerByUserName(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/GetCustomers", ReplyAction="http://www.QuadeNex.com/ICustomerService/GetCustomersResponse")]
        QuadeNex.WebExtensions.CustomerServiceReference.CustomerDataObject[] GetCustomers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/ICustomerService/GetSalesOrders", ReplyAction="http://www.QuadeNex.com/ICustomerService/GetSalesOrdersResponse")]
        QuadeNex.WebExtensions.CustomerServiceReference.SalesOrderDataObject[] GetSalesOrders(System.Guid customerID);
    }
}
