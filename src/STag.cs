/*
 * Builds a static grammar of expected tags for the XML scanner. Each new STag links itself to the
 * tag built just before it, so the order of constructor calls defines the grammar. An open tag
 * pushes itself onto STagStack and collects the following tags on its Side chain. Its close tag
 * pops it and ends that side chain, so the next tag becomes its Next sibling. Root holds the first
 * tag, and End holds the tag the next one attaches to. Reset clears both before a new grammar is
 * built.
 */
using System;

namespace ScriptedController
{
    ///////////////////////////////////////////////////////////////
    // TAG STACK NOTE:                                           //
    // -open tag paired with matching close tag                  //
    // -use next chain for all tags except, open tag             //
    // -open tag side chains, nests                              //
    // -close tag loses side chain, abandons nest                //
    ///////////////////////////////////////////////////////////////
    public class STag
    {
        public static STag Root = null;
        public static STag End = null;
        public string Name;
        public Types Type;
        public Processes Process;
        public Permits Permit;
        public CalloutDelegate Callout;
        public Statuses Status;
        public STag Next;
        public STag Side;
        public bool UseSideChain;

        public STag( string NameArg, Types TypeArg,
                     Processes ProcessArg, Permits PermitArg, 
                     CalloutDelegate CalloutArg )
        {
            Name = NameArg;
            Type = TypeArg;
            Process = ProcessArg;
            Permit = PermitArg;
            Callout = CalloutArg;
            Next = null;
            Side = null;
            // An open tag takes children on its Side chain only until its close tag is seen.
            if ( Type == Types.OPENTAG ) { UseSideChain = true; }
            else { UseSideChain = false; }
            // Root is static, so without a Reset, new tags keep appending to the previously built
            // chain.
            if ( Root == null ){ Root = this; }
            else
            {
                // Trace: open "name" then "/name" sets name.Side to /name. The pop then turns off
                // name's side chain, so the following "format" becomes name.Next.
                if ( End.UseSideChain ) { End.Side = this; }
                else { End.Next = this; }
            }
            if ( Type == Types.OPENTAG ) { STagStack.Push(this); End = this; }
            else if ( Type == Types.CLOSETAG ) { End = STagStack.Pop(); End.UseSideChain = false; }
            else { End = this; }
        }
        
        public void Init() 
        {
            STag TempTag = this;
            // Walks only the Next chain from this tag. Nested tags on Side chains are not visited.
            // Required permits get READY, optional ones get ADD, ANYNUMBER gets ALWAYS, and DONE
            // is never set here.
            while ( TempTag != null )
            {
                if ( TempTag.Permit == Permits.ONEONLY ) { TempTag.Status = Statuses.READY; }
                else if ( TempTag.Permit == Permits.ONEORMORE ) { TempTag.Status = Statuses.READY; }
                else if ( TempTag.Permit == Permits.ZEROORONE ) { TempTag.Status = Statuses.ADD; }
                else if ( TempTag.Permit == Permits.ZEROORMORE ) { TempTag.Status = Statuses.ADD; }
                else if ( TempTag.Permit == Permits.ANYNUMBER ) { TempTag.Status = Statuses.ALWAYS; }
                TempTag = TempTag.Next;
            }
        }
        
        /// <summary>
        /// Only Root and End are cleared; STagStack is left as it is.
        /// </summary>
        public static void Reset() { Root = null; End = null; }
        
        public enum Types { OPENTAG, CLOSETAG, EMPTYTAG }
        public enum Processes { SKIPTEXT, GETTEXT, SKIPELEMENT, GETELEMENT }
        public enum Permits { ONEONLY, ONEORMORE, ZEROORONE, ZEROORMORE, ANYNUMBER }
        public enum Statuses { READY, ADD, ALWAYS, DONE }
        public delegate void CalloutDelegate( PData PD );
    }
}
