/*
 * Declares the teacher contract; each operation sends a Teacher carrying an id and receives a
 * filled-in Teacher.
 */
using System.ServiceModel;
using WCFModel;

namespace WCFContract
{
    /// <summary>
    /// 教师服务契约，请求和回复都是消息契约 Teacher
    /// </summary>
    [ServiceContract]
    public interface ITeacherService
    {
        [OperationContract]
        Teacher GetTeacherNameWithId(Teacher teacher);

        [OperationContract]
        Teacher GetTeacherWithId(Teacher teacher);
    }
}
