/*
 * Turns an object into a Base64 string with BinaryFormatter and back again; the shop uses it to
 * keep the owned-item list in a string field of the save data. Deserialize attaches a binder, so a
 * stream that names other types fails instead of being rebuilt.
 */
using UnityEngine;

using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public class ListSerialize : MonoBehaviour {

    // Use this for initialization
    void Start () {
    }

    // Update is called once per frame
    void Update () {
    }

    public static string Serialize<T>(T obj){
        BinaryFormatter f = new BinaryFormatter();
        var m = new MemoryStream();
        f.Serialize(m, obj);
        return System.Convert.ToBase64String(m.ToArray());
    }
 
    public static T Deserialize<T>(string str){
        BinaryFormatter f = new BinaryFormatter();
        f.Binder = new AllowedTypeBinder(typeof(T));
        var m = new MemoryStream(System.Convert.FromBase64String(str));
        return (T)f.Deserialize(m);
    }

    //想定外の型の復元を拒否する
    private sealed class AllowedTypeBinder : SerializationBinder {
        private readonly Type allowedType;

        public AllowedTypeBinder(Type allowedType){
            this.allowedType = allowedType;
        }

        public override Type BindToType(string assemblyName, string typeName){
            // Resolves the type by its assembly-qualified name first and falls back to the bare
            // type name. A name that cannot be resolved throws.
            Type type = Type.GetType(typeName + ", " + assemblyName, false) ?? Type.GetType(typeName, false);
            if( type == null ){
                throw new SerializationException("Unknown type: " + typeName);
            }
            bool isPrimitiveArray = type.IsArray && type.GetElementType().IsPrimitive;
            // Accepted types are the requested T, primitive types, and arrays of primitives. Any
            // other type in the stream throws SerializationException, which aborts the whole
            // Deserialize call.
            if( type != allowedType && !type.IsPrimitive && !isPrimitiveArray ){
                throw new SerializationException("Type not allowed: " + typeName);
            }
            return type;
        }
    }
}
