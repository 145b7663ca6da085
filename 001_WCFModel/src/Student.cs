/*
 * Describes a student record that WCF serializes with the data contract serializer. Only members
 * marked DataMember are written to or read from the message.
 */
using System.Runtime.Serialization;

namespace WCFModel
{
    /// <summary>
    /// 数据协定
    /// </summary>
    [DataContract]
    public class Student
    {
        int id;
        [DataMember]
        public int Id { get => id; set => id = value; }

        string firstName;
        [DataMember]
        public string FirstName { get => firstName; set => firstName = value; }

        string lastName;
        [DataMember]
        public string LastName { get => lastName; set => lastName = value; }

        /// <summary>
        /// Without DataMember this alias is skipped during serialization, so a value set here is
        /// not sent to the other side.
        /// </summary>
        string aliasName;
        public string AliasName { get => aliasName; set => aliasName = value; }

        int age;
        [DataMember]
        public int Age { get => age; set => age = value; }
    }
}
