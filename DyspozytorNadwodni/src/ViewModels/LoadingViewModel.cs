/*
 * Restores a saved login. GetUser reads the stored user JSON and the saved address from secure
 * storage, hands both to the user provider and returns the user. It returns null when nothing is
 * stored, when the JSON deserializes to null, or when any step throws.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using DyspozytorNadwodni.Services;

namespace DyspozytorNadwodni.ViewModels
{   
    public class LoadingViewModel: ObservableObject
    {
        private IUserProvider m_userProvider;
        public LoadingViewModel(IUserProvider userProvider, IConcurrencyService concurrencyService)
        {
            m_userProvider = userProvider;
        }

        public async Task<UserInfo?> GetUser()
        {
            try
            {
                var json = await SecureStorage.GetAsync("hasAuth");
                if(string.IsNullOrWhiteSpace(json)) 
                    return null;
                
                var user = JsonSerializer.Deserialize<UserInfo>(json);
                if (user == null)
                {
                    return null;
                }
                
                // A missing address is passed to the provider as an empty string rather than null.
                var address =  await  SecureStorage.GetAsync("Address") ?? "";
                m_userProvider.SetAddress(address);
                m_userProvider.SetUserInfo(user);

                return user;
            }
            catch (Exception)
            {
                
            }
            return null;
        }
        
    }
}
