/*
 * Hosts three WCF services (student, teacher and test) in one console process. Each ServiceHost is
 * built from its service type, opened, and its endpoints' addresses, binding names and contract
 * names are printed; the process then waits for console input before closing all three hosts.
 * ListOrder and Order are declared alongside as data types.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using WCFService;
using System.Runtime.Serialization;

namespace WCFHost
{
    class Program
    {
        static void Main(string[] args)
        {
            using (ServiceHost host = new ServiceHost(typeof(StudentService)))
            {
                #region 开启教师
                using ServiceHost teacherHost = new ServiceHost(typeof(TeacherService));
                #endregion

                #region 测试订单
                using ServiceHost testHost = new ServiceHost(typeof(TestService));
                #endregion

                #region 开启学生 教师
                // Open is skipped only while a host is in the Opening state; any other state,
                // including the initial Created state, goes on to Open.
                if (host.State != CommunicationState.Opening)
                {
                    host.Open();
                }
                if (teacherHost.State != CommunicationState.Opening)
                {
                    teacherHost.Open();
                }
                if (testHost.State != CommunicationState.Opening)
                {
                    testHost.Open();
                }
                #endregion

                #region 服务信息
                foreach (ServiceEndpoint se in host.Description.Endpoints)
                {
                    Console.WriteLine("地址：" + se.Address + "\t绑定名称：" + se.Binding.Name + "\t契约：" + se.Contract.Name);
                }
                foreach (ServiceEndpoint se in teacherHost.Description.Endpoints)
                {
                    Console.WriteLine("地址：" + se.Address + "\t绑定名称：" + se.Binding.Name + "\t契约：" + se.Contract.Name);
                }
                foreach (ServiceEndpoint se in testHost.Description.Endpoints)
                {
                    Console.WriteLine("地址：" + se.Address + "\t绑定名称：" + se.Binding.Name + "\t契约：" + se.Contract.Name);
                }
                #endregion
                // Blocks until input arrives, which keeps all three services listening until then.
                Console.Read();
                // Close runs before the using blocks dispose the hosts at the end of the outer
                // block.
                host.Close();
                teacherHost.Close();
                testHost.Close();
            }
        }
    }

    /// <summary>
    /// A list of Order marked as a data contract.
    /// </summary>
    [DataContract]
    public class ListOrder: System.Collections.Generic.List<Order>
    {
    }

    public class Order
    {
    }
}
