/*
 * Entity row for a country holding its alpha and numeric codes, geography and contact metadata. It
 * has optional links to a currency and a language, plus collections of schools, provinces and
 * boardings. Display, empty-state and equality logic all key off whether id is positive.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;

    public class Country
    {
        /// <summary>
        /// Consulted only while id is not positive, because a positive id always makes IsNull
        /// return false.
        /// </summary>
        private bool _isNull;


        public Country()
        {
            Schools = new HashSet<School>();
            Provinces = new HashSet<Province>();
            Boardings = new HashSet<Boarding>();
        }

        public long id { get; set; }
        public string alpha2Code { get; set; }
        public string alpha3Code { get; set; }
        public string numericCode { get; set; }
        public string name { get; set; }
        public string officialName { get; set; }
        public string continent { get; set; }
        public string region { get; set; }
        public string capital { get; set; }
        public decimal? area { get; set; }
        /// <summary>
        /// Optional foreign keys, so a country may have no currency or primary language recorded.
        /// </summary>
        public long? currencyId { get; set; }
        public long? primaryLanguageId { get; set; }
        public string timeZone { get; set; }
        public string phoneCode { get; set; }
        public string domainExtension { get; set; }
        public string governmentType { get; set; }
        public System.DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }


        public virtual ICollection<School> Schools { get; set; }
        public virtual ICollection<Province> Provinces { get; set; }
        public virtual Language Language { get; set; }
        public virtual Currency Currency { get; set; }
        public virtual ICollection<Boarding> Boardings { get; set; }


        #region [Outils]

        public bool IsNull
        {
            get
            {
                if (this.id > 0) _isNull = false;
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (value)
                    this.id = 0;
            }
        }

        public override string ToString()
        {
            if (this.id > 0)
            {
                // Shows officialName rather than name, so a persisted row with a null officialName
                // returns null.
                return officialName;
            }
            else return "---";
        }

        public static bool operator ==(Country country, Object other)
        {
            // Null, an id-0 country and another id-0 country all count as equal here. With a
            // positive id on the left, only Equals decides.
            if (country is null || country.id <= 0)
            {
                if (other == null) return true;
                Country c = other as Country;
                return !(c is null) && !(c.id > 0);
            }
            return country.Equals(other);
        }

        public static bool operator !=(Country country, Object other)
        {
            return !(country == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            // Requires the same runtime type, so a derived instance with the same id is not Equal.
            if (obj == null || GetType() != obj.GetType())
                return false;

            Country temp = (Country)obj;
            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        #endregion [Outils]
    }
}
