/*
 * Implements the teacher contract: both operations read only the Id of the incoming teacher and
 * return a newly built teacher whose other fields are fixed.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using WCFContract;
using WCFModel;

namespace WCFService
{
    public class TeacherService : ITeacherService
    {

        public Teacher GetTeacherNameWithId(Teacher teacher)
        {
            // Only teacher.Id is read, so a null argument throws a NullReferenceException here.
            return GetTeacher(teacher.Id);
        }


        public Teacher GetTeacherWithId(Teacher teacher)
        {

            return GetTeacher(teacher.Id);
        }

        private Teacher GetTeacher(int id)
        {
            Teacher teacher = new Teacher();
            teacher.Id = id;
            teacher.Name = "lisi";
            teacher.Age = 28;
            teacher.Teach = "数学";
            teacher.AppId = "1";
            teacher.SeeeionId = "2";
            return teacher;

        }
    }
}
