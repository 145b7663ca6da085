/*
 * Defines a WCF message contract for a teacher. Its id, name, age and subject go into the SOAP
 * body, and its session and application identifiers go into message headers.
 */
using System.ServiceModel;

namespace WCFModel
{
    [MessageContract]
    public class Teacher
    {
        int id;
        [MessageBodyMember]
        public int Id { get => id; set => id = value; }
        string name;
        [MessageBodyMember]
        public string Name { get => name; set => name = value; }
        int age;
        [MessageBodyMember]
        public int Age { get => age; set => age = value; }
        string teach;
        [MessageBodyMember]
        public string Teach { get => teach; set => teach = value; }
        string seeeionId;
        /// <summary>
        /// Sent as a SOAP header rather than inside the body, like AppId below.
        /// </summary>
        [MessageHeader]
        public string SeeeionId { get => seeeionId; set => seeeionId = value; }
        string appId;
        [MessageHeader]
        public string AppId { get => appId; set => appId = value; }
    }
}
