/*
 * Declares a WCF contract with one operation that echoes an integer.
 */
namespace DalnoMex.Service
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        string GetData(int value);
    }
}
