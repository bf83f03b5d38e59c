/*
 * Declares three callbacks, CancelProtectedAction, Resume(bool) and SetPwd(string); implementers
 * supply all behaviour.
 */
namespace be.cyladex.nbtbase.interfaces
{
    public interface IPassWordRequester {
        void CancelProtectedAction() ;
        void Resume(bool b) ;
        void SetPwd(string pwd) ;
    }
}
