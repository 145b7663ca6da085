/*
 * Declares a duplex pair: the client calls Add on the service, and the service later calls Write
 * on the client's callback object.
 */
using System.ServiceModel;

namespace WCFContract
{
    /// <summary>
    /// 双工契约：Add 不返回值，结果经回调契约 ITetsCalback 送回
    /// </summary>
    [ServiceContract(CallbackContract = typeof(ITetsCalback))]
    public interface ITestService
    {
        /// <summary>
        /// The caller does not wait for a reply, because the sum only arrives through Write.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Add(double x, double y);
    }

    /// <summary>
    /// 回调契约
    /// </summary>
    public interface ITetsCalback
    {
        [OperationContract(IsOneWay = true)]
        void Write(double x, double y, double result);
    }
}
