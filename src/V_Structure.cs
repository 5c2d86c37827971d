/*
 * Holds a name and a list of locals, which starts null; ToString returns the name, so the object
 * shows as its name wherever it is turned into text.
 */
using System.Collections;

namespace ScriptedController
{
public class V_Structure
{
public string Name;
public ArrayList Locals;

public V_Structure()
{
}
public override string ToString()
{
return Name;
}
}
}
