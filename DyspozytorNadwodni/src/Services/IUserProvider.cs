/*
 * Holds the server address and the current user info, runs a login, and publishes login progress
 * as LoginInfo values on an observable stream.
 */
using System;
using System.Threading.Tasks;
using DyspozytorNadwodni.Comms.Transport;

namespace DyspozytorNadwodni.Services
{
    public interface IUserProvider
    {
        string Address { get; }
        void SetAddress(string address);
        void SetUserInfo(UserInfo userInfo);
        UserInfo UserInfo { get;  }
        IObservable<LoginInfo> LoginStatusStream { get; }
        Task Login(string username, string password);
    }
}
