/*
 * Holds a language record linked to countries. Absence is judged by id rather than by the IsNull
 * flag, and equality and hashing use the id. ToString shows the local name of a saved language.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity {
    public class Language {
        public Language() {
            Countries = new HashSet<Country>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string isoCode { get; set; }
        public string name { get; set; }
        public string localName { get; set; }
        public string direction { get; set; }
        public string languageFamily { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public string description { get; set; }

        public virtual ICollection<Country> Countries { get; set; }

        private bool _isNull;
        public bool IsNull {
            get {
                if (id > 0) _isNull = false;
                return _isNull;
            }
            set {
                _isNull = value;
                if (_isNull) id = 0;
            }
        }

        public override string ToString() {
            // Returns localName as stored, which can be null even when id is positive.
            if (id > 0) return localName;
            return "---";
        }

        public static bool operator ==(Language language, object other) {
            if (ReferenceEquals(language, null) || language.id <= 0) {
                if (other == null)
                    return true;
                Language lang = other as Language;
                // !(lang.id > 0) is the same test as id <= 0, so any unsaved Language equals null
                // and equals any other unsaved one.
                return !ReferenceEquals(lang, null) && !(lang.id > 0);
            }
            return language.Equals(other);
        }
        public static bool operator !=(Language language, object other) => !(language == other);

        public override bool Equals(object obj) {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || GetType() != obj.GetType()) return false;
            var entity = (Language)obj;
            return id == entity.id;
        }
        public override int GetHashCode() => id.GetHashCode();
    }
}
