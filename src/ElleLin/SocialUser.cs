/*
 * Keeps the sign-in and backend-user state of the local social-platform user and raises
 * PropertyChanged only when a setter receives a value that differs from the stored one, so
 * listeners see each real change once. The backend-user flags are plain stored values set by
 * callers, while SignedIn reads the platform's authentication and SignInOnStart is persisted in
 * PlayerPrefs without notification.
 */
using System;
using System.ComponentModel;

using UnityEngine;
using UnityEngine.SocialPlatforms;

using ElleLin;
using ElleLin.Backend;

namespace ElleLin
{
    public class SocialUser : INotifyPropertyChanged
    {
        bool _signedIn;

        BackendUser _socialBackendUser;
        bool _socialBackendUserChecked;
        bool _saveBackendUser;

        bool _backendUserDifferenceHandled;
        public event PropertyChangedEventHandler PropertyChanged;

        public SocialUser()
        {
        }

        public bool SignedIn
        {
            get
            {
                // Returns the platform's live authentication state rather than _signedIn; the
                // setter below only updates that field and notifies.
                return Social.localUser.authenticated;
            }
            set
            {
                if (_signedIn == value)
                {
                    return;
                }

                _signedIn = value;
                NotifyPropertyChanged("SignedIn");
            }
        }

        public BackendUser SocialBackendUser
        {
            get
            {
                return _socialBackendUser;
            }
            set
            {
                // Compares by reference, so assigning a different instance with equal contents
                // still raises the notification, and assigning null twice does not.
                if (ReferenceEquals(_socialBackendUser, value))
                {
                    return;
                }

                _socialBackendUser = value;
                NotifyPropertyChanged("SocialBackendUser");
            }
        }

        public bool SocialBackendUserChecked
        {
            get
            {
                return _socialBackendUserChecked;
            }
            set
            {
                if (_socialBackendUserChecked == value)
                {
                    return;
                }

                _socialBackendUserChecked = value;
                NotifyPropertyChanged("SocialBackendUserChecked");
            }
        }

        public bool SaveBackendUser
        {
            get
            {
                return _saveBackendUser;
            }
            set
            {
                if (_saveBackendUser == value)
                {
                    return;
                }

                _saveBackendUser = value;
                NotifyPropertyChanged("SaveBackendUser");
            }
        }

        public bool BackendUserDifferenceHandled
        {
            get
            {
                return _backendUserDifferenceHandled;
            }
            set
            {
                if (_backendUserDifferenceHandled == value)
                {
                    return;
                }

                _backendUserDifferenceHandled = value;
                NotifyPropertyChanged("BackendUserDifferenceHandled");
            }
        }



        public bool SignInOnStart
        {
            // A missing key reads as false, and any stored value above zero, not only 1, reads as
            // true.
            get { return PlayerPrefs.HasKey("SocialConnectOnStart") ? PlayerPrefs.GetInt("SocialConnectOnStart") > 0 : false; }
            // Writes through to PlayerPrefs immediately and raises no PropertyChanged event.
            set { PlayerPrefs.SetInt("SocialConnectOnStart", value ? 1 : 0); }
        }

        private void NotifyPropertyChanged(String propertyName)
        {
            // The event is null when nobody has subscribed, so invoking it without this check
            // would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
