/*
 * Ways a student presence is recorded (manual, card, facial recognition or fingerprint), each with
 * a camelCase DbValue string and a French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum PresenceStudentPointingWith
    {
        [DbValue("manual")]
        [Description("Manuel")]
        Manual,
        [DbValue("card")]
        [Description("Carte")]
        Card,
        [DbValue("facialRecognition")]
        [Description("Reconnaissance faciale")]
        FacialRecognition,
        [DbValue("fingerPrint")]
        [Description("Empreinte digitale")]
        FingerPrint
    }
}
