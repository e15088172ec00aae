/*
 * Flat, all-purpose result row that list and report code fills with whichever fields it needs:
 * counts, money amounts, names, labels, dates, and a class or section reference. All members are
 * plain auto-properties with no logic, so nothing links a numeric field to its string twin or a
 * total to its parts. Unset value-type fields keep their defaults, zero for numbers and
 * DateTime.MinValue for dates, while strings and references stay null. A reader must therefore
 * know which producer filled a given field.
 */
using Shared.DataAccess.Entity;
using System;
namespace Shared.DataAccess.ToolClass
{
    public class CustomObject
    {
        /// <summary>
        /// Counters default to 0, and nothing here checks that TotalStrength equals BoysCount plus
        /// GirlsCount or that any count is non-negative.
        /// </summary>
        public int No { get; set; }
        public int TotalStrength { get; set; }
        public int BoysCount { get; set; }
        public int GirlsCount { get; set; }
        public int ItemsCount { get; set; }
        /// <summary>
        /// Money values are decimal and default to 0. MontantRestant is stored rather than computed
        /// from Montant and MontantPaye, so a producer that sets only two of them leaves the third
        /// at 0.
        /// </summary>
        public decimal Montant
        {
            get;
            set;
        }

        public decimal TotalAmount
        {
            get;
            set;
        }

        public decimal MontantPaye
        {
            get;
            set;
        }

        public decimal MontantRestant
        {
            get;
            set;
        }

        public decimal MontantDu
        {
            get;
            set;
        }

        public decimal PurchaseAmount
        {
            get;
            set;
        }

        public decimal SalesAmount
        {
            get;
            set;
        }

        public decimal Quantity
        {
            get;
            set;
        }

        public string Matricule
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public string NomComplet
        {
            get;
            set;
        }

        public string Eleve
        {
            get;
            set;
        }

        public string Parent
        {
            get;
            set;
        }

        public string Genre
        {
            get;
            set;
        }

        public string Classe
        {
            get;
            set;
        }

        /// <summary>
        /// The _S strings are preformatted text, set separately from the decimal or DateTime fields
        /// with similar names. Changing one does not update the other, so both must be assigned
        /// when a row is built.
        /// </summary>
        public string Montant_S
        {
            get;
            set;
        }

        public string MontantPaye_S
        {
            get;
            set;
        }

        public string MontantDu_S
        {
            get;
            set;
        }

        public string MontantFrais_S
        {
            get;
            set;
        }

        public string MontantRestant_S
        {
            get;
            set;
        }

        public string TotalAmount_S
        {
            get;
            set;
        }

        /// <summary>
        /// These date fields are text whose format depends on whoever assigns them, so they cannot
        /// be compared or sorted as dates.
        /// </summary>
        public string DatePaie
        {
            get;
            set;
        }

        public string DateButoir_S
        {
            get;
            set;
        }

        public string DateInscription
        {
            get;
            set;
        }

        public string DatePaiement_S
        {
            get;
            set;
        }

        public string DateOperation_S
        {
            get;
            set;
        }

        public string DateDepense_S
        {
            get;
            set;
        }

        public string PaiementTranche
        {
            get;
            set;
        }

        public string Parente
        {
            get;
            set;
        }

        public string Frais
        {
            get;
            set;
        }

        public string AnneeScolaire
        {
            get;
            set;
        }

        public string Heure
        {
            get;
            set;
        }

        public string NumeroTelephone
        {
            get;
            set;
        }

        public string Designation
        {
            get;
            set;
        }

        public string Branche
        {
            get;
            set;
        }

        public string Type
        {
            get;
            set;
        }

        public string TempsPointage
        {
            get;
            set;
        }

        public string Cours
        {
            get;
            set;
        }

        public string Enseignant
        {
            get;
            set;
        }

        public string Periode
        {
            get;
            set;
        }

        public string Pourcentage
        {
            get;
            set;
        }

        public string LigneBus
        {
            get;
            set;
        }

        public string Cote
        {
            get;
            set;
        }

        public string Statut
        {
            get;
            set;
        }

        public string Place
        {
            get;
            set;
        }

        /// <summary>
        /// Seat counts and rates are strings, so any arithmetic, such as NbPlaces minus
        /// PlacesOccupees, must be done before assignment; PlacesRestantes is not derived from
        /// them.
        /// </summary>
        public string NbPlaces
        {
            get;
            set;
        }

        public string PlacesOccupees
        {
            get;
            set;
        }

        public string PlacesRestantes
        {
            get;
            set;
        }

        public string TauxPresence
        {
            get;
            set;
        }

        public string TauxAbsence
        {
            get;
            set;
        }

        public string NbInfractions
        {
            get;
            set;
        }

        public string NbSanctions
        {
            get;
            set;
        }

        public string MethodePaiement
        {
            get;
            set;
        }

        public string Categorie
        {
            get;
            set;
        }

        public string IntervalleDates
        {
            get;
            set;
        }

        public string Ocrd
        {
            get;
            set;
        }

        public string Reference
        {
            get;
            set;
        }

        public string Article
        {
            get;
            set;
        }

        public string Reason
        {
            get;
            set;
        }

        /// <summary>
        /// Class and Section hold entity references; assigning one shares the same object, and both
        /// are null unless set.
        /// </summary>
        public GeneralClass Class
        {
            get;
            set;
        }

        public Section Section
        {
            get;
            set;
        }

        /// <summary>
        /// These DateTime fields are not nullable, so an unset one reads as DateTime.MinValue
        /// rather than null, and absence must be tested against that value.
        /// </summary>
        public DateTime DateDeclaration
        {
            get;
            set;
        }

        public DateTime DateButoir
        {
            get;
            set;
        }

        public DateTime DateDmd
        {
            get;
            set;
        }

        public DateTime DateExp
        {
            get;
            set;
        }

        public DateTime DatePaiement
        {
            get;
            set;
        }

        /// <summary>
        /// These totals are double, unlike the decimal money fields, so combining them in
        /// arithmetic needs an explicit cast.
        /// </summary>
        public double TotalGeneral
        {
            get;
            set;
        }

        public double MaximaPeriodique
        {
            get;
            set;
        }

        public DateTime PaymentDate { get; set; }
        public decimal AmountPaid { get; set; }
        public int WeekNum { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public long SchoolYearId { get; set; }
        /// <summary>
        /// StartYear and EndYear are short, so only values up to 32767 fit; a year such as 2024
        /// does.
        /// </summary>
        public short StartYear { get; set; }
        public short EndYear { get; set; }
        public DateTime DayDate { get; set; }
        public string PeriodStr { get; set; }
    }
}
