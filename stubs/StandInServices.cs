// Stand-in for the SDK's COM server: the remote signature services, read from the stand-in data
// file (services.xml); sending an SMS writes the OTP code to the stand-in's log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Xml.Linq;

namespace fenrovex
{
    internal class StandInServices : fcxServices
    {
        private readonly List<StandInSignService> services = new List<StandInSignService>();

        public StandInServices()
        {
            string file = StandIn.Setting("ServicesFile");
            if (File.Exists(file))
            {
                foreach (XElement service in XElement.Load(file).Elements("service"))
                {
                    services.Add((bool)service.Attribute("automatic") ? new StandInAutomaticSignService(service) : new StandInSignService(service));
                }
            }
        }

        public int Count { get { return services.Count; } }

        public IfcxService GetService(int AIndex)
        {
            return services[AIndex];
        }

        public IfcxService GetServiceByName(string AName)
        {
            return services.Find(service => service.Name == AName);
        }
    }

    /// <summary>
    /// A service; GetDevices2 and GetOtp2 choose the account that SendOtpSms2 then works on.
    /// </summary>
    internal class StandInSignService : IfcxQuatevioSignService
    {
        private readonly XElement service;
        private XElement account = new XElement("account");
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();

        public StandInSignService(XElement service)
        {
            this.service = service;
        }

        public string Name { get { return (string)service.Attribute("name"); } }

        public fcxQuatevioSignDevices GetDevices2(string AUsername, out string AErrorMessage)
        {
            return new StandInNames(Account(AUsername, out AErrorMessage).Elements("device").Select(device => (string)device.Attribute("name")));
        }

        public fcxQuatevioSignOTPDevices GetOtp2(string AUsername, out string AErrorMessage)
        {
            return new StandInOTPDevices(Account(AUsername, out AErrorMessage).Elements("otp").ToList());
        }

        public void SendOtpSms2(int AIdOtp, out string AErrorMessage)
        {
            XElement otp = account.Elements("otp").FirstOrDefault(o => (int)o.Attribute("id") == AIdOtp && (bool)o.Attribute("sms"));
            AErrorMessage = otp == null ? "No SMS device with this id." : "";
            if (otp != null)
            {
                StandIn.Log(String.Format("SMS to {0}: OTP code {1}", (string)otp.Attribute("description"), (string)otp.Attribute("code")));
            }
        }

        public int GetAvailableSignatures(string ADeviceName, string APassword, out string AErrorMessage)
        {
            XElement device = service.Descendants("device").FirstOrDefault(d => (string)d.Attribute("name") == ADeviceName && (string)d.Attribute("password") == APassword);
            AErrorMessage = device == null ? "Wrong device name or password." : "";
            return device == null ? 0 : (int)device.Attribute("signatures");
        }

        /// <summary>
        /// Checks the device's password and the code of the OTP device, and opens a session
        /// whose key signs for that device.
        /// </summary>
        public string OpenSignatureSession(string ADeviceName, string APassword, string AOTP, int AIdOtp, out string AErrorMessage)
        {
            string key = "";
            AErrorMessage = "";
            try
            {
                Device(ADeviceName, APassword, AOTP, AIdOtp.ToString());
                key = Guid.NewGuid().ToString("N");
                sessions[key] = ADeviceName;
            }
            catch (CryptographicException e)
            {
                AErrorMessage = e.Message;
            }
            return key;
        }

        /// <summary>
        /// The card of a remote device, for signing: an open session of the device, or its
        /// password and, unless the service is automatic, the code of its account's OTP device.
        /// </summary>
        public X509Certificate2 Card(string device, string password, string otp, string otpid, string sessionkey)
        {
            XElement found = sessionkey != "" && sessions.ContainsKey(sessionkey) && sessions[sessionkey] == device
                ? service.Descendants("device").First(d => (string)d.Attribute("name") == device)
                : Device(device, password, otp, otpid);
            return fcxCoreClass.Card((string)found.Attribute("card"), (string)found.Attribute("pin"));
        }

        private XElement Device(string device, string password, string otp, string otpid)
        {
            XElement found = service.Descendants("device").FirstOrDefault(d => (string)d.Attribute("name") == device && (string)d.Attribute("password") == password);
            if (found == null)
            {
                throw new CryptographicException("Wrong device name or password.");
            }
            if (!(this is StandInAutomaticSignService) && !found.Parent.Elements("otp").Any(o => (string)o.Attribute("id") == otpid && (string)o.Attribute("code") == otp))
            {
                throw new CryptographicException("Wrong OTP code.");
            }
            return found;
        }

        private XElement Account(string username, out string error)
        {
            account = service.Elements("account").FirstOrDefault(a => (string)a.Attribute("username") == username);
            error = account == null ? "Unknown user " + username + "." : "";
            return account = account ?? new XElement("account");
        }

        public void SendOtpSms(int AIdOtp) { throw new NotSupportedException(); }
        public fcxQuatevioSignOTPDevices GetOtp(string AUsername) { throw new NotSupportedException(); }
        public fcxQuatevioSignDevices GetDevices(string AUsername) { throw new NotSupportedException(); }
        public int SessionTimeRemainingSec() { throw new NotSupportedException(); }
        public void CloseSignatureSession() { throw new NotSupportedException(); }
    }

    internal class StandInAutomaticSignService : StandInSignService, IfcxQuatevioAutomaticSignService
    {
        public StandInAutomaticSignService(XElement service)
            : base(service)
        {
        }
    }

    internal class StandInOTPDevices : fcxQuatevioSignOTPDevices
    {
        private readonly List<XElement> otps;

        public StandInOTPDevices(List<XElement> otps)
        {
            this.otps = otps;
        }

        public int Count { get { return otps.Count; } }
        public int GetId(int AIndex) { return (int)otps[AIndex].Attribute("id"); }
        public bool IsSMS(int AIndex) { return (bool)otps[AIndex].Attribute("sms"); }
        public string GetDescription(int AIndex) { return (string)otps[AIndex].Attribute("description"); }
    }
}
