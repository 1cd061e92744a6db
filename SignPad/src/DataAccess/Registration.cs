/*
 * Registration's constructor and Start both have empty bodies, so creating one or calling Start
 * changes no state.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

using SignPad.DataAccess;

using WCFService;
using WCFService.SignSvc;

using Xamarin.Forms;

using static System.Net.WebRequestMethods;

namespace SignPad.DataAccess
{
    public class Registration
    {
        public Registration()
        {
        }


        public void Start()
        {
        }
    }
}
