/*
 * Demo that hosts the customer and product services on a base URL, opens client channels to three
 * endpoints and calls them in sequence. A customer is created through one customer contract, then
 * validated and queried through the second contract at a sub-path of the same service. A sales
 * order is added directly to the server object's list, and the channel sees it because that one
 * instance serves every call. Laptops are then created as a batch and listed, and the hosts are
 * closed.
 */
using System;
using System.ServiceModel;
using QuadeNex.WebExtensions.CustomerServiceReference;
using QuadeNex.WebExtensions.ProductServiceReference;
using QuadeNex.WebExtensions.Stubs;
using References = QuadeNex.WebExtensions.ServiceReferences;
using static System.Console;

class Program {
    /// <summary>
    /// The binding matches the BasicHttpBinding that the hosts register for every endpoint.
    /// </summary>
    static T Channel<T>(string address) => ChannelFactory<T>.CreateChannel(new BasicHttpBinding(), new EndpointAddress(address));

    static void Main(string[] args) {
        var url = args.Length > 0 ? args[0] : "http://localhost:8731/";
        var customerService = new CustomerService();
        var hosts = Services.Open(url, customerService, new ProductService());
        var customers = Channel<ICustomerService>(url + "CustomerService.svc");
        var references = Channel<References.ICustomerService>(url + "CustomerService.svc/ServiceReferences");
        var products = Channel<IProductService>(url + "ProductService.svc");

        var id = customers.CreateCustomer(new CustomerDataObject { UserName = "ann", Password = "secret" });
        WriteLine("Created ann: " + id);
        WriteLine("Valid: " + references.ValidateCustomer("ann", "secret"));
        customerService.SalesOrders.Add(new SalesOrderDataObject { ID = Guid.NewGuid(), CustomerID = id });
        // The service resolves "ann" to her ID and maps each of her orders to its ID, so this
        // prints the one order added above.
        foreach (var entry in references.GetPurchaseHistory("ann")) WriteLine("Bought: " + entry.SalesOrderID);
        products.CreateLaptops(new LaptopDataObjectList { new LaptopDataObject { Name = "Slim" }, new LaptopDataObject { Name = "Pro" } });
        // The client left each ID empty, so the IDs printed here are the ones assigned by the
        // service.
        foreach (var laptop in products.GetLaptops()) WriteLine("Laptop " + laptop.Name + ": " + laptop.ID);
        foreach (var host in hosts) host.Close();
    }
}
