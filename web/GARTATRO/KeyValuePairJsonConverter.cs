/*
 * Controls how JavaScriptSerializer reads and writes Dictionary<string, object>. Reading creates
 * the target type, then fills its public fields by name or, for a dictionary, copies the entries.
 * Writing gathers public fields and dictionary entries into a key-sorted dictionary, which the
 * serializer then emits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace GARTATRO
{
    public class KeyValuePairJsonConverter : JavaScriptConverter
    {
        public override object Deserialize(IDictionary<string, object> deserializedJSObjectDictionary, Type targetType, JavaScriptSerializer javaScriptSerializer)
        {
            // targetType needs a public parameterless constructor. Each public field reads the
            // entry with exactly its name, and a missing key throws KeyNotFoundException.
            object result = Activator.CreateInstance(targetType);

            FieldInfo[] fields = targetType.GetFields(BindingFlags.Instance | BindingFlags.Public);

            foreach (FieldInfo field in fields)
            {
                field.SetValue(result, deserializedJSObjectDictionary[field.Name]);
            }

            // A dictionary has no public fields; it takes the entries themselves.
            IDictionary<string, object> entries = result as IDictionary<string, object>;
            if (entries != null)
                foreach (KeyValuePair<string, object> entry in deserializedJSObjectDictionary)
                    entries.Add(entry.Key, entry.Value);


            return result;
        }

        public override IDictionary<string, object> Serialize(object objectToSerialize, JavaScriptSerializer javaScriptSerializer)
        {
            // The serializer writes what is returned here through its converters again, so a
            // Dictionary<string, object>, this converter's own type, would never end.
            IDictionary<string, object> values = new SortedDictionary<string, object>();

            // Keys come out ordered by the default string comparer. A field name that equals an
            // entry key would make Add throw.
            FieldInfo[] fields = objectToSerialize.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);

            foreach (FieldInfo field in fields)
            {
                values.Add(field.Name, field.GetValue(objectToSerialize));
            }

            // A dictionary has no public fields; its entries are written instead.
            IDictionary<string, object> entries = objectToSerialize as IDictionary<string, object>;
            if (entries != null)
                foreach (KeyValuePair<string, object> entry in entries)
                    values.Add(entry.Key, entry.Value);

            
            return values;
        }

        public override IEnumerable<Type> SupportedTypes
        {
            get
            {   
                // Only this exact type is listed, and a new read-only collection is built on every
                // read.
                return new ReadOnlyCollection<Type>(new[]{ typeof(Dictionary<String,object>)});
            }
        }
    }
}
