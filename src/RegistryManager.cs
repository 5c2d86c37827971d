/*
 * Reads and writes named values under a per-user registry key named after AppMain.AppName.
 * CreateAccount makes the key if it is missing. The value methods each open that key, act on it
 * and close it again, so CreateAccount has to run before them.
 */
namespace ScriptedController {
using Microsoft.Win32;

public class RegistryManager {

  public static void CreateAccount() {
    RegistryKey RK = Registry.CurrentUser.OpenSubKey
      ( AppMain.AppName, true );
    if ( RK == null ) {
      RK = Registry.CurrentUser.CreateSubKey( AppMain.AppName );
    }
    RK.Close();
  }

  public static void DeleteAccount() {
    // Throws if the key does not exist.
    Registry.CurrentUser.DeleteSubKey( AppMain.AppName );
  }

  public static bool HasKey( string Name ) {
    RegistryKey RK = Registry.CurrentUser.OpenSubKey
      ( AppMain.AppName, true );
    object Result = RK.GetValue( Name );
    RK.Close();
    // A stored value is never null, so null means the name is absent.
    if ( Result == null ) {
      return false;
    } else {
      return true;
    }
  }

  public static void SetValue( string Name, object Value ) {
    RegistryKey RK = Registry.CurrentUser.OpenSubKey
      ( AppMain.AppName, true );
    RK.SetValue( Name, Value );
    RK.Close();
  }

  public static object GetValue( string Name ) {
    RegistryKey RK = Registry.CurrentUser.OpenSubKey
      ( AppMain.AppName, true );
    object Result = RK.GetValue( Name );
    RK.Close();
    return Result;
  }

  public static void DeleteValue( string Name ) {
    RegistryKey RK = Registry.CurrentUser.OpenSubKey
      ( AppMain.AppName, true );
    // The false flag makes a missing name a no-op instead of an exception.
    RK.DeleteValue( Name, false );
    RK.Close();
  }

  public static string[] GetNames() {
    //names of the stored values
    RegistryKey RK = Registry.CurrentUser.OpenSubKey( AppMain.AppName );
    string[] Names = RK.GetValueNames();
    RK.Close();
    return Names;
  }

  public static System.Collections.ArrayList GetEntries() {
    System.Collections.ArrayList AL = new System.Collections.ArrayList( 100 );
    string[] Names = GetNames();
    foreach ( string S in Names ) {
      // Each entry reads as Name = value; the capacity of 100 is only an initial size.
      AL.Add( S + " = " + GetValue( S ).ToString() );
    }
    return AL;
  }

}
}
