using System.Collections.Generic;
using System.Security;
using Rg.Plugins.Popup.Extensions;
using SignPad.DataAccess;
using SignPad.Helpers;
using SignPad.Views;
using SignPad.Views.Common;
using SignPad.Views.MainPage;
using static SignPad.DataAccess.SiteFactory;

namespace SignPad.ViewModels
{
    /// <summary>
    /// Holds the site factory handed in by the caller for talking to the signing host.
    /// </summary>
    public class LoginViewModel : BaseViewModel
    {
        List<HostDTO> GHList;

        private SiteFactory _SF;


        /// <summary>
        /// The factory is taken as given; a null value is stored unchecked.
        /// </summary>
        public LoginViewModel(SiteFactory SF)
        {
            _SF = SF;
        }
    }
}
