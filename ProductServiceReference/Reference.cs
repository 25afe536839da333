namespace QuadeNex.WebExtensions.ProductServiceReference {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="LaptopDataObjectList", Namespace="http://www.QuadeNex.com/CollectionDataObjectList.xsd", ItemName="LaptopDataObject")]
    public class LaptopDataObjectList : System.Collections.Generic.List<QuadeNex.WebExtensions.ProductServiceReference.LaptopDataObject> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.QuadeNex.com", ConfigurationName="ProductServiceReference.IProductService")]
    public interface IProductService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/IProductService/GetLaptops", ReplyAction="http://www.QuadeNex.com/IProductService/GetLaptopsResponse")]
        QuadeNex.WebExtensions.ProductServiceReference.LaptopDataObjectList GetLaptops();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/IProductService/GetLaptop", ReplyAction="http://www.QuadeNex.com/IProductService/GetLaptopResponse")]
        QuadeNex.WebExtensions.ProductServiceReference.LaptopDataObject GetLaptop(System.Guid ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/IProductService/CreateLaptop", ReplyAction="http://www.QuadeNex.com/IProductService/CreateLaptopResponse")]
        System.Guid CreateLaptop(QuadeNex.WebExtensions.ProductServiceReference.LaptopDataObject laptopDataObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.QuadeNex.com/IProductService/CreateLaptops", ReplyAction="http://www.QuadeNex.com/IProductService/CreateLaptopsResponse")]
        void CreateLaptops(QuadeNex.WebExtensions.ProductServiceReference.LaptopDataObjectList laptopDataObjects);
    }
}
