/*
 * Stores the separator settings through RegistryManager under names made by joining Base with a
 * key, such as "SeparatorsType". Each getter returns a fixed default when its key is absent:
 * "Spaces", true and 20.
 */
using System;
using Microsoft.Win32;


namespace ScriptedController
{    
    public class RegistrySeparators
    {
        static string Base = "Separators";
        static string TypeKey = "Type";
        static string PadKey = "Pad";
        static string CountKey = "Count";

        public static void SetType( string Type )
        {
            RegistryManager.SetValue( Base + TypeKey, Type );
        }

        public static string GetType()
        {
            if ( RegistryManager.HasKey(Base + TypeKey) )
            {
                return (string) RegistryManager.GetValue(Base + TypeKey) ;
            }
            else
            {
                return "Spaces";
            }
        }

        public static void SetPad( bool Pad )
        {
            RegistryManager.SetValue( Base + PadKey, Pad );
        }

        public static bool GetPad()
        {
            if ( RegistryManager.HasKey(Base + PadKey) )
            {
                object obj = RegistryManager.GetValue( Base + PadKey );
                // Boolean.Parse accepts "True" or "False" in any letter case, with surrounding
                // spaces; any other text throws FormatException.
                return Boolean.Parse( (string)obj );
            }
            else
            {
                return true;
            }
        }

        public static void SetCount( int Count )
        {
            // Kept as text; GetCount turns it back with Int32.Parse, which throws FormatException
            // on non-numeric text.
            RegistryManager.SetValue( Base + CountKey, Count.ToString() );
        }

        public static int GetCount()
        {
            if ( RegistryManager.HasKey(Base + CountKey) )
            {
                object obj = RegistryManager.GetValue( Base + CountKey );
                return Int32.Parse( (string) obj );
            }
            else
            {
                return 20;
            }
        }
    }
}
