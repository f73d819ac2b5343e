/*
 * Serializable login preferences: company ID, URL, a remember-password flag and a list of saved
 * LoginUser name/password pairs. DicLoginUsers builds a name-keyed dictionary from that list for
 * lookups and is excluded from XML, so XmlSerializer writes only the list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PribeTec.Model
{
    [Serializable]
    public class LoginSetting
    {
        private string _OrgID;
        public string OrgID
        {
            get { return _OrgID; }
            set { _OrgID = value; }
        }

        private string _Url=string.Empty;
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        private bool _RememberPw;
        public bool RememberPw
        {
            get { return _RememberPw; }
            set { _RememberPw = value; }
        }

        /// <summary>
        /// The list starts empty, so the first DicLoginUsers read can iterate it; if LoginUsers is
        /// set to null, the next rebuild throws NullReferenceException.
        /// </summary>
        private List<LoginUser> listUsers = new List<LoginUser>();
        public List<LoginUser> LoginUsers
        {
            get { return listUsers; }
            set { listUsers = value; _DicLoginUsers = null; }
        }

        /// <summary>
        /// Built on first read and then cached until a new list is set through LoginUsers; changes
        /// made inside the list after that read don't show up in it.
        /// </summary>
        private Dictionary<string, LoginUser> _DicLoginUsers;
        [XmlIgnore]
        public Dictionary<string, LoginUser> DicLoginUsers
        {
            get
            {
                if (_DicLoginUsers == null)
                {
                    _DicLoginUsers = new Dictionary<string, LoginUser>();
                    foreach (LoginUser user in listUsers)
                    {
                        // The indexer, not Add, is used here, so duplicate names don't throw and
                        // the later entry wins. For example, two users named "a" leave the second
                        // one in the dictionary. A null UserName throws ArgumentNullException.
                        _DicLoginUsers[user.UserName] = user;
                    }
                }
                return _DicLoginUsers;
            }
        }
    }
    public class LoginUser//用户
    {
        private string _UserName=string.Empty;
        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }

        private string _PassWord=string.Empty;
        public string PassWord
        {
            set { _PassWord = value; }
            get { return _PassWord; }
        }
    }
}
