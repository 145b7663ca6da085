/*
 * Declares the student contract: look up a student's name, or the whole Student record, by id.
 */
using System.ServiceModel;
using WCFModel;

namespace WCFContract
{
    /// <summary>
    /// 学生服务契约
    /// </summary>
    [ServiceContract]
    public interface IStudentService
    {
        [OperationContract]
        string GetStudentName(int id);

        [OperationContract]
        Student GetStudent(int id);
    }
}
