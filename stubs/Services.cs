// Stand-ins for the QuadeNex customer and product services, which can't be had here: in-memory stores,
// hosted on this machine with WCF's ServiceHost over BasicHttpBinding.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using QuadeNex.WebExtensions.CustomerServiceReference;
using QuadeNex.WebExtensions.ProductServiceReference;
using QuadeNex.WebExtensions.ServiceReferences;

namespace QuadeNex.WebExtensions.Stubs {
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CustomerService : CustomerServiceReference.ICustomerService, ServiceReferences.ICustomerService {
        readonly List<CustomerDataObject> customers = new List<CustomerDataObject>();
        public List<SalesOrderDataObject> SalesOrders = new List<SalesOrderDataObject>();

        public Guid CreateCustomer(CustomerDataObject dataObject) {
            dataObject.ID = Guid.NewGuid();
            customers.Add(dataObject);
            return dataObject.ID;
        }

        public bool ValidateCustomer(string userName, string password) => customers.Exists(c => c.UserName == userName && c.Password == password);

        public void UpdateCustomer(string userName, CustomerDataObject dataObject) {
            var customer = GetCustomerByUserName(userName);
            if (customer == null) throw new FaultException("Unknown user name");
            dataObject.ID = customer.ID;
            customers[customers.IndexOf(customer)] = dataObject;
        }

        public CustomerDataObject GetCustomerByKey(Guid ID) => customers.Find(c => c.ID == ID);

        public CustomerDataObject GetCustomerByEmail(string email) => customers.Find(c => c.Email == email);

        public CustomerDataObject GetCustomerByUserName(string userName) => customers.Find(c => c.UserName == userName);

        public CustomerDataObject[] GetCustomers() => customers.ToArray();

        public SalesOrderDataObject[] GetSalesOrders(Guid customerID) => SalesOrders.FindAll(o => o.CustomerID == customerID).ToArray();

        public PurchaseHistoryDataObject[] GetPurchaseHistory(string userName) {
            var customer = GetCustomerByUserName(userName);
            if (customer == null) return new PurchaseHistoryDataObject[0];
            return Array.ConvertAll(GetSalesOrders(customer.ID), o => new PurchaseHistoryDataObject { SalesOrderID = o.ID });
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ProductService : IProductService {
        readonly LaptopDataObjectList laptops = new LaptopDataObjectList();

        public LaptopDataObjectList GetLaptops() => laptops;

        public LaptopDataObject GetLaptop(Guid ID) => laptops.Find(l => l.ID == ID);

        public Guid CreateLaptop(LaptopDataObject laptopDataObject) {
            laptopDataObject.ID = Guid.NewGuid();
            laptops.Add(laptopDataObject);
            return laptopDataObject.ID;
        }

        public void CreateLaptops(LaptopDataObjectList laptopDataObjects) => laptopDataObjects.ForEach(l => CreateLaptop(l));
    }

    public static class Services {
        public static ServiceHost[] Open(string baseAddress, CustomerService customerService, ProductService productService) {
            var hosts = new[] { new ServiceHost(customerService), new ServiceHost(productService) };
            // Mono takes the first endpoint whose address starts the request's: the longer goes first.
            hosts[0].AddServiceEndpoint(typeof(ServiceReferences.ICustomerService), new BasicHttpBinding(), baseAddress + "CustomerService.svc/ServiceReferences");
            hosts[0].AddServiceEndpoint(typeof(CustomerServiceReference.ICustomerService), new BasicHttpBinding(), baseAddress + "CustomerService.svc");
            hosts[1].AddServiceEndpoint(typeof(ProductServiceReference.IProductService), new BasicHttpBinding(), baseAddress + "ProductService.svc");
            foreach (var host in hosts) host.Open();
            return hosts;
        }
    }
}
