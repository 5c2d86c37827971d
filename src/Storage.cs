/*
 * Keeps one growing list of double values per roster variable, in roster order. Install builds the
 * stores, and Prepare resets the position before each round. Add then appends one value per store
 * in that order, so a round of N Add calls fills stores 0 through N-1. Lookups by name go through
 * GetStore or GetIndex, which report a missing name and close the application.
 */
namespace ScriptedController {
using System;
using System.Collections;

// Store data in arrays.
public class Storage {

  private static ArrayList Stores = new ArrayList( 10000 ); // StorageData
  /// <summary>
  /// Position of the store that the last Add filled; -1 means no value has been added in this round
  /// yet.
  /// </summary>
  private static int Index = -1; // last storage round completed

  public static bool HasData = false;

  private static bool IsReady = false; //set by install function only

  public static void Install() {
    Stores.Clear();
    ArrayList Vars = Roster_Variables.Get();
    foreach ( Var V in Vars ) {
      StorageData SD = new StorageData( V.GlobalName );
      Stores.Add( SD );
    }
    IsReady = true;
  }

  public static void Prepare() {
    Index = -1;
  }

  /// <summary>
  /// For example, with three stores, Prepare then Add(a), Add(b), Add(c) appends a to store 0, b to
  /// store 1 and c to store 2.
  /// </summary>
  public static void Add( double Value ) { //Index for this round
    Index ++;
    StorageData SD = (StorageData) Stores[ Index ];
    SD.Values.Add( Value ); // add to list for this store
  }

  public static System.Collections.ArrayList Get() {
    return Stores; // array list of StorageData
  }

  public static void Clear() { // empty lists
    // Does nothing until Install has run.
    if ( ! IsReady ) return;
    foreach ( StorageData SD in Stores ) SD.Values.Clear();
    HasData = false;
  }

  public static bool GetReady() {
    return IsReady;
  }

  public static void GetImage( int IndexArg ) {
    // append all values of one store
    string CrLf = System.Environment.NewLine;
    string S = "";
    StorageData SD = (StorageData) Stores[ IndexArg ];
    foreach ( double V in SD.Values ) {
      S = S + Real.GetImage( V ) + CrLf;
    }
    Advanced_Storage.AddText( S );
  }


  // accessing data

  public static StorageData GetStore( string NameArg ) {
    // report and close if not found
    foreach ( StorageData SD in Stores ) {
      if ( SD.Name == NameArg ) {
        return SD;
      }
    }
    // CantFindStore asks the window to close, and the caller still receives null.
    CantFindStore( NameArg );
    return null;
  }

  public static int GetIndex( string NameArg ) {
    //zero based position of name in this array
    int GlobalIndex = -1;
    foreach ( StorageData SD in Stores ) {
      GlobalIndex ++;
      if ( SD.Name == NameArg ) {
        return GlobalIndex;
      }
    }
    CantFindStore( NameArg );
    return -1;
  }

  public static System.Collections.ArrayList GetValues( string NameArg ) {
    StorageData SD = GetStore( NameArg );
    return SD.Values;
  }

  public static double GetCurrentValue( string NameArg ) {
    // if any round has been done
    ArrayList AL = GetValues( NameArg );
    if ( AL.Count > 0 ) {
      // The last element is the value from the most recent round.
      double D = (double) AL[ AL.Count - 1 ]; //last element
      return D;
    } else {
      return Real.UndefinedVal; //nada
    }
  }

  public static void SetCurrentValue( string NameArg, double ValArg ) {
    ArrayList AL = GetValues( NameArg );
    if ( AL.Count > 0 ) {
      AL[ AL.Count - 1 ] = ValArg;
    }
  }

  public static double GetCurrentValue( int Index ) {
    StorageData SD = (StorageData) Stores[ Index ];
    ArrayList AL = SD.Values;
    if ( AL.Count > 0 ) {
      double D = (double) AL[ AL.Count - 1 ]; //last element
      return D;
    } else {
      return Real.UndefinedVal; //none
    }
  }

  public static double GetMin( string NameArg ) {
    StorageData SD = GetStore( NameArg );
    // With no values the result stays double.MaxValue; GetMax likewise returns double.MinValue.
    double Result = double.MaxValue;
    foreach ( double D in SD.Values ) {
      Result = Math.Min( Result, D );
    }
    return Result;
  }

  public static double GetMax( string NameArg ) {
    StorageData SD = GetStore( NameArg );
    double Result = double.MinValue;
    foreach ( double D in SD.Values ) {
      Result = Math.Max( Result, D );
    }
    return Result;
  }

  public static void CantFindStore( string NameArg ) {
    string Msg = "";
    Msg += "Model controller was looking for this ";
    Msg += "store, but couldn't find it : ";
    MsgBox.Show( Msg + NameArg );
    MainWindow.CloseApplication();
  }

  public static int GetCurrentIndex() {
    StorageData SD = (StorageData) Stores[ 0 ];
    // Uses store 0 as the reference: its count of values minus one, so -1 when it is empty.
    return SD.Values.Count - 1;
  }

}
}
