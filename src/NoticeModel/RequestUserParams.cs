/*
 * Login input: name, password and a user type that selects which matching row is returned.
 */
namespace NoticeModel.RequestEntity
{
    public class RequestUserParams
    {
        public string UserName { get; set; }
        public string UserPass { get; set; }
        public int UserTypeId { get; set; }
    }
}
