// Stand-in for the LogicNP CryptoLicensing licence service: written for this project from its
// callers; not LogicNP code. It always refuses: no stored licence loads, no code makes a licence
// valid, and it is never an evaluation licence.
using System;
using System.Security.Cryptography;
using System.Text;

namespace LogicNP.CryptoLicensing
{
    public enum LicenseStorageMode { ToRegistry }

    /// <summary>The states the program names, and this stand-in's own refusal.</summary>
    public enum LicenseStatus { NotValidated, InvalidStartDate, LicenseExpired, TimebombExpired }

    public class CryptoLicense : IDisposable
    {
        public string ValidationKey { get; set; }

        public LicenseStorageMode StorageMode { get; set; }

        /// <summary>Kept as set; no code is ever accepted.</summary>
        public string LicenseCode { get; set; }

        public LicenseStatus Status => LicenseStatus.NotValidated;

        /// <summary>No licence is loaded, so it names no machine.</summary>
        public string MachineCodeAsString => "";

        public bool HasMaxUsageDays => false;

        public int RemainingUsageDays => 0;

        public bool DetectDateRollback => false;

        public DateTime DateExpires => DateTime.MinValue;

        /// <summary>Finds no stored licence.</summary>
        public bool Load() => false;

        /// <summary>Stores nothing that a later Load accepts.</summary>
        public void Save() { }

        public bool Remove() => true;

        public bool IsEvaluationLicense() => false;

        public bool ShowEvaluationInfoDialog(string caption, string message) => false;

        public string GetUserDataFieldValue(string field, string separator) => "";

        /// <summary>A code computed from this machine's name, user and processor count.</summary>
        public string GetLocalMachineCodeAsString()
        {
            string machine = Environment.MachineName + "|" + Environment.UserName + "|" + Environment.ProcessorCount;
            using (SHA1 sha = SHA1.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(machine)));
        }

        public void Dispose() { }
    }
}
