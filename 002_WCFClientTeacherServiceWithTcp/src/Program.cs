/*
 * Runs a console client that parses each command-line argument as a teacher id, calls two teacher
 * operations on one shared proxy, and prints one tab-separated line per call before closing the
 * proxy.
 */
using System;
using WCFClient.TeacherServiceWithTcp;

namespace WCFClient
{
    class Program
    {
        static void Main(string[] args)
        {
            TeacherServiceClient client = new TeacherServiceClient();
            foreach (string arg in args)
            {
                string appId = null, seeeionId = null, name = null, teach = null;
                // int.Parse throws on a non-numeric argument, so no call is made for it.
                int age = 0, id = int.Parse(arg);
                #region 调用教师服务
                // Every value is passed by ref, so this reply overwrites the locals and the second
                // call sends them back as its request.
                client.GetTeacherNameWithId(ref appId, ref seeeionId, ref age, ref id, ref name, ref teach);
                Show("GetTeacherNameWithId", appId, seeeionId, age, id, name, teach);
                client.GetTeacherWithId(ref appId, ref seeeionId, ref age, ref id, ref name, ref teach);
                Show("GetTeacherWithId", appId, seeeionId, age, id, name, teach);
                #endregion
            }
            client.Close();
        }

        static void Show(string operation, string appId, string seeeionId, int age, int id, string name, string teach)
        {
            Console.WriteLine(operation + "\t编号：" + id + "\t姓名：" + name + "\t年龄：" + age + "\t教授：" + teach + "\tAppId：" + appId + "\tSeeeionId：" + seeeionId);
        }
    }
}
