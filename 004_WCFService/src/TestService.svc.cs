/*
 * Adds two numbers and pushes the sum, with both inputs, to the caller through the duplex callback
 * channel rather than as a return value.
 */
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Web;
using WCFContract;

namespace WCFService
{
    public class TestService : ITestService
    {
        public void Add(double x, double y)
        {
            double realValue = x + y;
            //通过回调通道来返回结果
            ITetsCalback calback = OperationContext.Current.GetCallbackChannel<ITetsCalback>();
            calback.Write(x, y, realValue);
        }
    }
}
