/*
 * Describes one variable by its global, structure and local names plus an index. The static Count
 * goes up with every construction and is never lowered except by Reset.
 */
using System;


namespace ScriptedController
{
    public class Var
    {
        public static int Count = 0;

        public string GlobalName;
        public string StructureName;
        public string LocalName;
        public int Index;

        public override string ToString()
        {
            return GlobalName;
        }

        public Var()
        {
            Count++;
        }

        /// <summary>
        /// Copies the three names but not Index, which stays 0 in the copy.
        /// </summary>
        public Var(Var Args)
        {
            Count++;
            GlobalName = Args.GlobalName;
            StructureName = Args.StructureName;
            LocalName = Args.LocalName;
        }

        public static void Reset()
        {
            Count = 0;
        }
    }

} //end of namespace ScriptedController
