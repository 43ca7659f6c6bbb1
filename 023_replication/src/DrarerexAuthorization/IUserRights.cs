/*
 * Checks a login and password pair, and looks up a stored password by name.
 */
namespace DrarerexAuthorization
{
    public interface IUserRights
    {
        bool Check(string login, string pwd);
        string GetPwd(string name);
    }
}
