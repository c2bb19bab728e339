// Stand-in for the SDK's COM server: the remote signature services, read from the stand-in data
// file (services.xml); sending an SMS writes the OTP code to the stand-in's log.
using System;
using System.Collections.Generic;
using System.IO;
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

        private XElement Account(string username, out string error)
        {
            account = service.Elements("account").FirstOrDefault(a => (string)a.Attribute("username") == username);
            error = account == null ? "Unknown user " + username + "." : "";
            return account = account ?? new XElement("account");
        }

        public void SendOtpSms(int AIdOtp) { throw new NotSupportedException(); }
        public fcxQuatevioSignOTPDevices GetOtp(string AUsername) { throw new NotSupportedException(); }
        public fcxQuatevioSignDevices GetDevices(string AUsername) { throw new NotSupportedException(); }
        public string OpenSignatureSession(string ADeviceName, string APassword, string AOTP, int AIdOtp, out string AErrorMessage) { throw new NotSupportedException(); }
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
