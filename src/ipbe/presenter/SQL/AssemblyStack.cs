/*
 * Gives record classes value equality through reflection. Equals walks the public properties, then
 * the public fields, of the exact runtime type. It skips members marked EqualityIgnore and
 * compares each pair through ValuesEqual. GetHashCode folds only the public fields with a 17/31
 * multiply-add, stores the first result in cachedHash and returns that stored value on every later
 * call.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
 
 
namespace ipbe.presenter.SQL {
    /// <summary>
    /// Marks a field or property that Equals and GetHashCode skip, so it plays no part in whether
    /// two records compare equal.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class EqualityIgnore : Attribute { }
 
    public class EquatableRecord {
        private int? cachedHash;
        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) return false;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base-class instance, even when their shared members match.
            if (obj.GetType() != this.GetType()) return false;
            foreach (var childProperty in this.GetType().GetProperties()) {
                if (childProperty.GetCustomAttributes(typeof(EqualityIgnore), false).Any()) continue;
                if (!ValuesEqual(childProperty.GetValue(obj, null), childProperty.GetValue(this, null)))
                    return false;
            }
 
            foreach (var childField in this.GetType().GetFields()) {
                if (childField.GetCustomAttributes(typeof(EqualityIgnore), false).Any()) continue;
                if (!ValuesEqual(childField.GetValue(obj), childField.GetValue(this)))
                    return false;
            }
 
            return true;
        }
 
        /// <summary>
        /// Arrays need their own branch because Equals on an array compares references: two
        /// separately built byte arrays {1,2} would otherwise differ. Lengths are checked first, so
        /// the loop then walks every element pair.
        /// </summary>
        public bool ValuesEqual(object lhs, object rhs) {
            if (lhs == null) return rhs == null;
 
            if (lhs == null ^ rhs == null) return false;
            var lhsType = lhs.GetType();
            if (lhsType.IsArray) {
                var lhsArr = lhs as Array;
                var rhsArr = rhs as Array;
                if (lhsArr.Length != rhsArr.Length) return false;
                var enumerator1 = lhsArr.GetEnumerator();
                var enumerator2 = rhsArr.GetEnumerator();
                while (enumerator1.MoveNext() && enumerator2.MoveNext())
                    if (!enumerator1.Current.Equals(enumerator2.Current)) return false;
                return true;
            }
 
            return lhs.Equals(rhs);
        }
 
        public static bool operator ==(EquatableRecord lhs, EquatableRecord rhs) {
            return lhs.Equals(rhs);
        }
 
        public static bool operator !=(EquatableRecord lhs, EquatableRecord rhs) { return !lhs.Equals(rhs); }
 
        public override int GetHashCode() {
            if (this.cachedHash.HasValue) return this.cachedHash.Value;
 
            var hash = 17;
            foreach (var fieldInfo in this.GetType().GetFields()) {
                if (fieldInfo.GetCustomAttributes(typeof(EqualityIgnore), false).Length > 0) continue;
                // A null field is hashed as a boxed 0, so GetValueHash never receives null from
                // here.
                var val = fieldInfo.GetValue(this) ?? 0;
                hash = hash*31 + GetValueHash(val);
            }
            this.cachedHash = hash;
            return hash;
        }
        public int GetValueHash(object value) {
            var type = value.GetType();
            if (type.IsArray) {
                var hash = 17;
                var array = value as Array;
                foreach (var val in array)
                    hash = hash*31 + val.GetHashCode();
 
                return hash;
            }
            if (value is Guid) return value.ToString().GetHashCode();
            return value.GetHashCode();
        }
        /// <summary>
        /// Folds the values in order with the same 17/31 scheme; for example 1 and 2 give 17*31+1 =
        /// 528, then 528*31+2 = 16370.
        /// </summary>
        public static int CombineHashes(params object[] values) { 
            var hash = 17;
            foreach (var val in values)
                hash = hash * 31 + val.GetHashCode();
            return hash;
        }
    }
}
