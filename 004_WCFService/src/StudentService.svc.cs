/*
 * Implements the student contract by building every answer in one private factory, so both public
 * operations return the same fixed data apart from the fields derived from the id.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using WCFContract;
using WCFModel;

namespace WCFService
{
    public class StudentService:IStudentService
    {

        public string GetStudentName(int id)
        {
            Student stu = GetStudentData(id);
            return stu.FirstName + "-" + stu.LastName;
        }

        public Student GetStudent(int id)
        {
            return GetStudentData(id);
        }

        private Student GetStudentData(int id)
        {
            Student stu = new Student();
            stu.Id = id;
            stu.FirstName = "zhang";
            stu.LastName = "san";
            stu.AliasName = "xiaozhang";
            // Age is derived from the id, so id 5 gives 105.
            stu.Age = 100 + id;
            return stu;

        }
    }
}
