/*
 * Carries parse state handed to each tag callout: the current tag's name, attributes and text,
 * file position and flags, and File and Var helpers. Each instance takes a sequential ID from the
 * shared static Count, and Reset sets that back to zero. It derives from Exception, so an instance
 * can also be thrown.
 */
using System;

namespace ScriptedController
{

public class PData : Exception
{
public static int Count;

public string Name;
public string Attr;
public string Content;
public string Stack;
public string Error;
public string Comment;

public File File;
public File AuxFile;

public Var Var;
public Var AuxVar;

public string Subject;
public string FileContent;

public int PosInFile;
public int Next;
public int ElementMarker;
public int FileTagCount;

public string PathName="";

public int No;

public bool Done;
public bool EndOfFile;

public string Target;
public int ID;

public STag SchemaRoot;

public string Application;
public string Activity;

public PData()
{
// Increment then copy: right after Reset the first instance gets ID 1, the next ID 2.
Count++;
ID = Count;
FileContent = null;
PosInFile = -1;
Done = false;
PathName = "";

File = new File();
AuxFile = new File();

Var = new Var();
AuxVar = new Var();

// PrepForElement clears Subject and EndOfFile; the constructor calls it too, so a new instance
// starts with those two values cleared.
PrepForElement();
}
public void PrepForElement()
{
Subject = null;
EndOfFile = false;
}
public static void Reset()
{
Count = 0;
}
}
}
