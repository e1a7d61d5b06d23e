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


            return _mytype;
        }

        public override IDictionary<string, object> Serialize(object objectToSerialize, JavaScriptSerializer javaScriptSerializer)
        {
            IDictionary<string, object> _mydic = new Dictionary<string, object>();

            FieldInfo[] _mytypefields = objectToSerialize.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);

                foreach (FieldInfo _item in _mytypefields)
                {
                    _mydic.Add(_item.Name, _item.GetValue(objectToSerialize));
                }

            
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
