/*
 * Holds plain data classes for the REST exchange with a server: project details, project settings
 * and a general server response, each a set of public properties. restServerResponse also turns
 * its Minversion and Curversion strings into System.Version values on each read, giving null when
 * a string is missing or is not a version.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Common
{
    // Restlib helper Class, can be converted to JSON and back using restlibhelper
    public class restProjectDetails
    {
        public int id { get; set; }
        public string pubkey { get; set; }
        public string seckey { get; set; }
        public string projectname { get; set; }
        public string guid { get; set; }
        public string email { get; set; }
        public string name { get; set; }
    }

    // Restlib helper Class, can be converted to JSON and back using restlibhelper
    public class restProjectSettings
    {
        public List<string> timestampServers { get; set; }
        public List<string> UploadEndPoints { get; set; }
        public int Retcode { get; set; }
        public Boolean FeatureCloud { get; set; }
        public Boolean FeatureClientExport { get; set; }
        public Boolean FeatureRemoteDisable { get; set; }
        public Boolean FeatureSerialCode { get; set; }
        public string urlFeatures { get; set; }
        public string urlSupport { get; set; }

        public string name { get; set; }
        public string email { get; set; }
        public string serverip { get; set; }
        public Boolean ValidProject { get; set; }
        public string LicenseAgreement { get; set; }
        public int LicenseAgreementId { get; set; }
        public Boolean LicenseConfirmation { get; set; }

        public string error { get; set; }
    }

    // Restlib helper Class, can be converted to JSON and back using restlibhelper
    public class restServerResponse
    {
        public int Retcode { get; set; }
        public string Msg { get; set; }
        public string Error { get; set; }
        public string Debug { get; set; }
        public string Token { get; set; }
        public string Updateurl { get; set; }
        public string Minversion { get; set; }
        public string Curversion { get; set; }

        /// <summary>
        /// Version.TryParse needs two to four numeric parts, so "1.2.3" gives 1.2.3 while "1",
        /// "1.2-beta" or null give null; callers have to check for null before comparing.
        /// </summary>
        public Version MinversionParsed
        {
            get
            {
                Version ResultVer;
                if (Version.TryParse(Minversion, out ResultVer))
                {
                    return ResultVer;
                } else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Parsed the same way as MinversionParsed, so the two compare directly with Version
        /// operators when neither is null.
        /// </summary>
        public Version CurversionParsed
        {
            get
            {
                Version ResultVer;
                if (Version.TryParse(Curversion, out ResultVer))
                {
                    return ResultVer;
                } else
                {
                    return null;
                }
            }
        }
        public restProjectDetails ProjectData { get; set; }
    }

}
