/*
 * Lookup result: the matched login id as text, "0" when nothing matches, plus an error message.
 */
namespace NoticeModel.ResponseEntiy
{
    public class ResponseUserEntity
    {
        public string id { get; set; }
        public string ErrorMessage { get; set; }
    }
}
