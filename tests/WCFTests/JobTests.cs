/*
 * Runs end-to-end xUnit tests against the real host process. A class fixture starts the host under
 * mono and reads the endpoints it prints. Each test reaches the host through the printed address,
 * using a client binding that matches the binding name. The last test runs the teacher console
 * client and compares its output. The fixture is shared by every test in JobTests and is disposed
 * after them, which stops the host.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using WCFContract;
using WCFModel;
using Xunit;

namespace WCFTests
{
    /// <summary>
    /// 按 README 启动宿主，读出它列出的终结点（契约 → 地址、绑定名称）；结束时按一个键，宿主须退出
    /// </summary>
    public class HostFixture : IDisposable
    {
        /// <summary>
        /// Executables are resolved five directories above the test's base directory.
        /// </summary>
        static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../..");
        /// <summary>
        /// Maps a contract name to its address at index 0 and its binding name at index 1.
        /// </summary>
        public readonly Dictionary<string, string[]> Endpoints = new Dictionary<string, string[]>();
        readonly Process host = Start("003_WCFHost/bin/Debug/net48/WCFHost.exe", "");

        public HostFixture()
        {
            // A repeated contract name overwrites its entry without raising the count, so the loop
            // ends only after three distinct contracts. Each read waits at most 30 s, and a null
            // line means the host closed its output.
            while (Endpoints.Count < 3)
            {
                Task<string> line = host.StandardOutput.ReadLineAsync();
                Assert.True(line.Wait(30000) && line.Result != null, "WCFHost 没有列出三个终结点");
                // Each field keeps only the text after the full-width colon, so "a：b" becomes "b".
                // A field without the colon stays whole, because IndexOf returns -1 and
                // Substring(0) copies the entire string.
                string[] parts = line.Result.Split('\t').Select(p => p.Substring(p.IndexOf('：') + 1)).ToArray();
                Endpoints[parts[2]] = new[] { parts[0], parts[1] };
            }
        }

        public static Process Start(string exe, string args)
        {
            // Redirecting input and output needs UseShellExecute false. UTF-8 decoding, together
            // with LANG, keeps the Chinese labels comparable.
            ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(Root, exe) + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            psi.EnvironmentVariables["LANG"] = "C.UTF-8";
            return Process.Start(psi);
        }

        public void Dispose()
        {
            // The blank line is the key press the host waits for.
            host.StandardInput.WriteLine();
            Assert.True(host.WaitForExit(10000), "WCFHost 按键后没有退出");
        }
    }

    /// <summary>
    /// The callback is not posted to the caller's synchronization context, so it can complete the
    /// task while the test is awaiting.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    class Calback : ITetsCalback
    {
        public readonly TaskCompletionSource<double[]> Result = new TaskCompletionSource<double[]>();

        public void Write(double x, double y, double result)
        {
            // SetResult throws if Write is called a second time.
            Result.SetResult(new[] { x, y, result });
        }
    }

    public class JobTests : IClassFixture<HostFixture>
    {
        readonly HostFixture host;

        public JobTests(HostFixture host)
        {
            this.host = host;
        }

        [Fact]
        public void HostListsItsThreeEndpoints()
        {
            // The keys are sorted, so the dictionary's order does not matter.
            Assert.Equal(new[] { "IStudentService", "ITeacherService", "ITestService" }, host.Endpoints.Keys.OrderBy(k => k));
            Assert.Equal("BasicHttpBinding", host.Endpoints["IStudentService"][1]);
            Assert.Equal("NetTcpBinding", host.Endpoints["ITeacherService"][1]);
            Assert.Equal("NetTcpBinding", host.Endpoints["ITestService"][1]);
        }

        [Fact]
        public void StudentLookupAnswersNameAndRecordWithoutAliasName()
        {
            ChannelFactory<IStudentService> factory = new ChannelFactory<IStudentService>(new BasicHttpBinding(), host.Endpoints["IStudentService"][0]);
            IStudentService service = factory.CreateChannel();
            Assert.Equal("zhang-san", service.GetStudentName(7));
            Student stu = service.GetStudent(7);
            Assert.Equal(new object[] { 7, "zhang", "san", 107, null }, new object[] { stu.Id, stu.FirstName, stu.LastName, stu.Age, stu.AliasName });
            factory.Close();
        }

        [Fact]
        public void TeacherLookupOverTcpEchoesIdWithBodyAndHeaders()
        {
            ChannelFactory<ITeacherService> factory = new ChannelFactory<ITeacherService>(new NetTcpBinding(SecurityMode.None), host.Endpoints["ITeacherService"][0]);
            ITeacherService service = factory.CreateChannel();
            foreach (Func<Teacher, Teacher> call in new Func<Teacher, Teacher>[] { service.GetTeacherNameWithId, service.GetTeacherWithId })
            {
                Teacher teacher = call(new Teacher { Id = 5 });
                // The headers come back as "1" and "2" even though the request set only Id.
                Assert.Equal(new object[] { 5, "lisi", 28, "数学", "1", "2" }, new object[] { teacher.Id, teacher.Name, teacher.Age, teacher.Teach, teacher.AppId, teacher.SeeeionId });
            }
            factory.Close();
        }

        [Fact]
        public async Task AddSendsTheSumThroughTheCallback()
        {
            Calback calback = new Calback();
            DuplexChannelFactory<ITestService> factory = new DuplexChannelFactory<ITestService>(new InstanceContext(calback), new NetTcpBinding(SecurityMode.None), host.Endpoints["ITestService"][0]);
            // The one-way call returns before the sum exists.
            factory.CreateChannel().Add(1.5, 2.25);
            // The 10 s delay acts as a timeout; the Same check proves the callback finished first,
            // with 1.5 + 2.25 = 3.75.
            Assert.Same(calback.Result.Task, await Task.WhenAny(calback.Result.Task, Task.Delay(10000)));
            Assert.Equal(new[] { 1.5, 2.25, 3.75 }, await calback.Result.Task);
            factory.Close();
        }

        [Fact]
        public void TeacherClientPrintsEachIdWithHeaders()
        {
            // Two ids times two operations gives four expected lines.
            Process client = HostFixture.Start("002_WCFClientTeacherServiceWithTcp/bin/Debug/net48/WCFClient.exe", "3 9");
            string output = client.StandardOutput.ReadToEnd();
            Assert.True(client.WaitForExit(10000));
            Assert.Equal(0, client.ExitCode);
            IEnumerable<string> expected = new[] { 3, 9 }.SelectMany(id => new[] { "GetTeacherNameWithId", "GetTeacherWithId" }
                .Select(op => op + "\t编号：" + id + "\t姓名：lisi\t年龄：28\t教授：数学\tAppId：1\tSeeeionId：2"));
            Assert.Equal(expected, output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
