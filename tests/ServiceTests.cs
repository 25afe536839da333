/*
 * xUnit tests that give each test fresh services. xUnit builds the class once per test, the
 * constructor opens new hosts and Dispose closes them, so no customer or laptop carries over
 * between tests. Clients reach the services through WCF channels on port 8732, which is separate
 * from the demo's default port. The one exception is the sales-order test, which seeds orders
 * straight into the CustomerService instance that the host serves.
 */
using System;
using System.ServiceModel;
using QuadeNex.WebExtensions.CustomerServiceReference;
using QuadeNex.WebExtensions.ProductServiceReference;
using QuadeNex.WebExtensions.Stubs;
using Xunit;
using References = QuadeNex.WebExtensions.ServiceReferences;

public class ServiceTests : IDisposable {
    const string Base = "http://localhost:8732/";
    readonly CustomerService customerService = new CustomerService();
    readonly ServiceHost[] hosts;
    /// <summary>
    /// These channels are created in field initializers, before the constructor opens the hosts.
    /// This works because a created channel opens only on its first call.
    /// </summary>
    readonly ICustomerService customers = Channel<ICustomerService>("CustomerService.svc");
    readonly References.ICustomerService references = Channel<References.ICustomerService>("CustomerService.svc/ServiceReferences");
    readonly IProductService products = Channel<IProductService>("ProductService.svc");

    public ServiceTests() => hosts = Services.Open(Base, customerService, new ProductService());

    public void Dispose() { foreach (var host in hosts) host.Close(); }

    static T Channel<T>(string path) => ChannelFactory<T>.CreateChannel(new BasicHttpBinding(), new EndpointAddress(Base + path));

    /// <summary>
    /// Password and email are derived from the name, e.g. "ann" gives "annpw" and "ann@x", and the
    /// assertions below rely on these values.
    /// </summary>
    static CustomerDataObject Customer(string name) => new CustomerDataObject { UserName = name, Password = name + "pw", Email = name + "@x" };

    [Fact]
    public void CreatesAndFindsCustomers() {
        var ann = customers.CreateCustomer(Customer("ann"));
        // Bob is created through the sub-path contract. Both endpoints serve one store, so lookups
        // through the other contract find him.
        var bob = references.CreateCustomer(Customer("bob"));
        Assert.Equal("ann", customers.GetCustomerByKey(ann).UserName);
        Assert.Equal(bob, customers.GetCustomerByEmail("bob@x").ID);
        Assert.Equal("bob@x", customers.GetCustomerByUserName("bob").Email);
        // GetCustomers copies the list in insertion order, so the IDs come back in creation order.
        Assert.Equal(new[] { ann, bob }, Array.ConvertAll(customers.GetCustomers(), c => c.ID));
        Assert.All(new[] { customers.GetCustomerByKey(Guid.NewGuid()), customers.GetCustomerByEmail("eve@x"), customers.GetCustomerByUserName("eve") }, Assert.Null);
    }

    [Fact]
    public void ValidatesAndUpdatesThroughEitherReference() {
        var ann = customers.CreateCustomer(Customer("ann"));
        Assert.True(references.ValidateCustomer("ann", "annpw"));
        // The update replaces ann's whole record but keeps her ID. Afterwards only eve's name with
        // eve's password validates, and ann's old credentials fail.
        references.UpdateCustomer("ann", Customer("eve"));
        Assert.Equal(ann, customers.GetCustomerByEmail("eve@x").ID);
        Assert.Equal(new[] { true, false, false }, new[] { customers.ValidateCustomer("eve", "evepw"), customers.ValidateCustomer("eve", "annpw"), references.ValidateCustomer("ann", "annpw") });
        // No user is named ann any more, so this update makes the service throw its
        // FaultException, which surfaces on the client.
        Assert.Throws<FaultException>(() => references.UpdateCustomer("ann", Customer("bob")));
    }

    [Fact]
    public void ListsSalesOrdersAndPurchaseHistoryOfOneCustomer() {
        var ann = customers.CreateCustomer(Customer("ann"));
        var order = new SalesOrderDataObject { ID = Guid.NewGuid(), CustomerID = ann };
        customerService.SalesOrders.Add(order);
        // Bob's order must be excluded from every query for ann.
        customerService.SalesOrders.Add(new SalesOrderDataObject { ID = Guid.NewGuid(), CustomerID = customers.CreateCustomer(Customer("bob")) });
        var found = Assert.Single(customers.GetSalesOrders(ann));
        Assert.Equal(new[] { order.ID, ann }, new[] { found.ID, found.CustomerID });
        Assert.Equal(order.ID, Assert.Single(references.GetPurchaseHistory("ann")).SalesOrderID);
        // An unknown user yields an empty history rather than a fault.
        Assert.Empty(references.GetPurchaseHistory("eve"));
    }

    [Fact]
    public void AddsListsAndGetsLaptops() {
        var a = products.CreateLaptop(new LaptopDataObject { Name = "a" });
        products.CreateLaptops(new LaptopDataObjectList { new LaptopDataObject { Name = "b" }, new LaptopDataObject { Name = "c" } });
        var laptops = products.GetLaptops();
        // The single laptop was added before the batch, and the batch adds its items in order.
        Assert.Equal(new[] { "a", "b", "c" }, laptops.ConvertAll(l => l.Name));
        // laptops[2] is "c" from the batch, so this checks that batch items also received
        // server-assigned IDs.
        Assert.Equal(new[] { "a", "c" }, new[] { products.GetLaptop(a).Name, products.GetLaptop(laptops[2].ID).Name });
        Assert.Null(products.GetLaptop(Guid.NewGuid()));
    }
}
