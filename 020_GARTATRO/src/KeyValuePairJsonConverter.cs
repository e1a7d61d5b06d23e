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
            object _mytype = Activator.CreateInstance(targetType);

            FieldInfo[] _mytypefields = targetType.GetFields(BindingFlags.Instance | BindingFlags.Public);

            foreach (FieldInfo _item in _mytypefields)
            {
                _item.SetValue(_mytype, deserializedJSObjectDictionary[_item.Name]);
            }

            // A dictionary has no public fields; it takes the entries themselves.
            IDictionary<string, object> _entries = _mytype as IDictionary<string, object>;
            if (_entries != null)
                foreach (KeyValuePair<string, object> _entry in deserializedJSObjectDictionary)
                    _entries.Add(_entry.Key, _entry.Value);


            return _mytype;
        }

        public override IDictionary<string, object> Serialize(object objectToSerialize, JavaScriptSerializer javaScriptSerializer)
        {
            // The serializer writes what is returned here through its converters again, so a
            // Dictionary<string, object>, this converter's own type, would never end.
            IDictionary<string, object> _mydic = new SortedDictionary<string, object>();

            FieldInfo[] _mytypefields = objectToSerialize.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);

                foreach (FieldInfo _item in _mytypefields)
                {
                    _mydic.Add(_item.Name, _item.GetValue(objectToSerialize));
                }

            // A dictionary has no public fields; its entries are written instead.
            IDictionary<string, object> _entries = objectToSerialize as IDictionary<string, object>;
            if (_entries != null)
                foreach (KeyValuePair<string, object> _entry in _entries)
                    _mydic.Add(_entry.Key, _entry.Value);

            
            return _mydic;
        }

        public override IEnumerable<Type> SupportedTypes
        {
            get
            {   
                return new ReadOnlyCollection<Type>(new[]{ typeof(Dictionary<String,object>)});
            }
        }
    }
}
