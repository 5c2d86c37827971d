/*
 * Holds the static stack of currently open schema tags that PParserEngine matches against.
 * InstallRoot sets the root and a FirstTime flag, so the first GetSide returns the root chain
 * itself; after that, GetSide returns the Side chain of the tag on top. Pop and GetSide on an
 * empty stack throw a PData with codes 10520 and 10530. All state is static, so only one parse can
 * use it at a time.
 */
using System;
using System.Collections;

namespace ScriptedController
{
    public class PTagStack
    {
        private static Stack Stack = new Stack(32);
        private static STag Root;

        /// <summary>
        /// Set only by InstallRoot and cleared by the first GetSide, so the root is handed out
        /// exactly once per install.
        /// </summary>
        private static bool FirstTime;


        //------------- STag Root Support ------------

        public static void InstallRoot(STag RootArg)
        {
            Root = RootArg;
            Root.Init();
            FirstTime = true;
        }

        //------------------ Stack Primitives ------------------

        public static void Push(STag TagArg)
        {
            Stack.Push(TagArg);
        }

        public static STag Pop()
        {
            if (Stack.Count == 0)
            {
                PData PD = new PData();
                PD.Subject = "Parsing Error";
                PD.No = 10520;
                PD.Error = "Parser tag stack underflow";
                PD.Comment  = "The parser tag stack was popped when it was empty.";
                throw (PD);
            }

            return (STag)Stack.Pop();
        }

        /// <summary>
        /// The FirstTime branch does not touch the stack. Later calls peek without popping, so
        /// repeated calls return the same chain until a push or pop.
        /// </summary>
        public static STag GetSide()
        {
            if (FirstTime)
            {
                FirstTime = false;
                return Root;
            }

            if (Stack.Count == 0)
            {
                PData PD = new PData();
                PD.Subject = "Parsing Error";
                PD.No = 10530;
                PD.Error = "Parser get tag error";
                PD.Comment  = "A tag was requested from the parser tag stack when it was empty.";
                throw (PD);
            }
            STag S = (STag)Stack.Peek();
            return S.Side;

        }

        public static void Reset()
        {
            Stack.Clear();
        }

        public static bool IsEmpty()
        {
            return ( Stack.Count == 0 );
        }

        public static bool IsRoot()
        {
            // True when exactly one tag is open.
            return ( Stack.Count == 1 );
        }

        public static void GetImage(PData PD)
        {
            if (Stack.Count == 0)
            {
                PD.Stack = "Is empty.";
                return;
            }

            string CrLf = System.Environment.NewLine;
            foreach (STag S in Stack)
            {
                // Appends to whatever PD.Stack already holds, one name per line, top of stack
                // first, because Stack enumerates in pop order.
                PD.Stack = PD.Stack + S.Name + CrLf;
            }

        }
    }
} //end of namespace ScriptedController
