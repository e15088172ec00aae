/*
 * Entity row for a city within a province, with the districts that reference it. Its helpers treat
 * an id of 0 or less as an empty city for display and comparison, and they expose the country
 * through the province.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;

    public class City
    {
        private bool _isNull;


        public City()
        {
            Districts = new HashSet<District>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public long provinceId { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }


        public virtual Province Province { get; set; }
        public virtual ICollection<District> Districts { get; set; }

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
                // Flagging the city empty resets id to 0, while clearing the flag keeps the
                // current id.
                _isNull = value;
                if (value)
                    this.id = 0;
            }
        }

        public override string ToString()
        {
            if (this.id > 0)
                return name;
            else return "---";
        }

        public static bool operator ==(City City, Object other)
        {
            // Two empty sides are equal: null against null, null against an id-0 city, or two id-0
            // cities. A persisted left side falls through to Equals.
            if (City is null || City.id <= 0)
            {
                if (other == null) return true;
                City c = other as City;
                return !(c is null) && !(c.id > 0);
            }
            return City.Equals(other);
        }

        public static bool operator !=(City City, Object other)
        {
            return !(City == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            if (obj == null || GetType() != obj.GetType())
                return false;

            City temp = (City)obj;
            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        /// <summary>
        /// Province must be loaded, since it is dereferenced directly to reach its Country.
        /// </summary>
        public Country Country => this.Province.Country;

        #endregion [Outils]
    }
}
