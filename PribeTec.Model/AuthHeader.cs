/*
 * Defines a SOAP header carrying a system code and a user name and password pair, which an ASMX
 * web method declaring this header type reads from incoming requests and which clients attach to
 * outgoing calls.
 */
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PribeTec.Model
{
    public class AuthHeader : SoapHeader
    {
        public string SystemCode
        {
            get { return _systemCode; }
            set { _systemCode = value; }
        }
        private string strUserName;
        private string strPassWord;
       

        public string UserName
        {
            get
            {
                return strUserName;
            }

            set
            {
                strUserName = value;
            }
        }

        public string PassWord
        {
            get
            {
                return strPassWord;
            }

            set
            {
                strPassWord = value;
            }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild the header from the
        /// SOAP message.
        /// </summary>
        public AuthHeader()
        {

        }

        /// <summary>
        /// Leaves SystemCode at its empty-string default.
        /// </summary>
        public AuthHeader(string userName, string passWord)
        {
            strUserName = userName;
            strPassWord = passWord;          
        }

        private string _systemCode = string.Empty;
    }
}
