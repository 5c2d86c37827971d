/*
 * Walks a message element by element and checks each element name against a chain of STag schema
 * entries. Call jumps to the first open tag, resets Msg_TagStack and installs the schema root,
 * then loops: prepare PD, read the element name, match it in Parsing, and jump to the next open
 * tag until end of file. Parsing updates the matched tag's status, pushes or pops the tag stack,
 * captures or skips content, and runs the tag's callout. Every schema violation is reported by
 * filling PD's error fields and throwing PD itself. Unlike PParserEngine, it does not handle
 * comments, processing instructions or included files.
 */
using System;
using System.Collections;


namespace ScriptedController
{

    public class Msg_Engine
    {
        /// <summary>
        /// Input with no open tag returns at once, so an empty message produces no callouts.
        /// </summary>
        public static void Call(PData PD)
        {
            PTools.SkipToOpen(PD);

            if (PD.EndOfFile) return;

            // The stack is reset and the root installed before the loop, so the first element is
            // matched against the root's chain.
            Msg_TagStack.Reset();
            Msg_TagStack.InstallRoot(PD.SchemaRoot);

            bool Terminate = false;
            
            while (!Terminate)
            {
                PD.PrepForElement();
            
                PTools.ParseName(PD);
                Parsing(PD);
                PTools.SkipToOpen(PD);
                
                if (PD.EndOfFile)
                {
                    Terminate = true;
                }
            }
        }

        /// <summary>
        /// Searches the current sibling chain, following Next, for the first tag whose name equals
        /// PD.Name, and applies that tag's actions. Names are compared exactly, so case matters.
        /// </summary>
        private static void Parsing(PData PD)
        {
            string Name = PD.Name;

            //Get Active STag
            STag S = Msg_TagStack.GetSide();
                           
            while (S != null)
            {
                if (Name == S.Name)
                {
                    //Make Status Adjustment with a new status: Done and Add
                    if (S.Status == STag.Statuses.DONE)
                    {
                        ElementNotAllowed(PD);
                    }
                
                    if (S.Permit == STag.Permits.ONEONLY)
                    {
                        S.Status = STag.Statuses.DONE;
                    }

                    // ONEORMORE becomes ADD rather than DONE, so a repeat of the same element
                    // still matches. ANYNUMBER and other permits leave the status unchanged.
                    if (S.Permit == STag.Permits.ONEORMORE)
                    {
                        S.Status = STag.Statuses.ADD;
                    }

                    if (S.Permit == STag.Permits.ZEROORONE)
                    {
                        S.Status = STag.Statuses.DONE;
                    }
                
                    //Make Stack Adjustment
                    if (S.Type == STag.Types.OPENTAG)
                    {
                        // The child chain is prepared before the push, because matching inside
                        // this element uses the pushed tag's Side.
                        S.Side.Init();
                        Msg_TagStack.Push(S);
                    }
                
                    if (S.Type == STag.Types.CLOSETAG)
                    {
                        Msg_TagStack.Pop();
                    }
                        
                    //Perform Process
                    if (S.Process == STag.Processes.GETTEXT)
                    {
                        // Records in PD.File the span of the element's text, from one past the
                        // current position to where ParseContent stops, so the callout below can
                        // read it.
                        PD.File.StartMarker = PD.PosInFile + 1;
                        PTools.ParseContent(PD);
                        PD.File.EndMarker = PD.PosInFile;
                    }
                    
                    if (S.Process == STag.Processes.GETELEMENT)
                    {
                        PTools.GetElement(PD);
                    }

                    if (S.Process == STag.Processes.SKIPELEMENT)
                    {
                        PTools.SkipElement(PD);
                    }
                       
                    //Make Callout
                    if (S.Callout != null)
                    {
                        // The callout runs last, after the stack change and content capture, so it
                        // sees the captured text.
                        S.Callout(PD);
                    }
                               
                    // Only the first matching tag in the chain is acted on.
                    return;
                }
                
                //No Match
                if (S.Status == STag.Statuses.READY)
                {
                    // A READY tag cannot be passed over: an element that doesn't match it throws
                    // error 2220, naming the expected tag.
                    ElementRequired(PD, S.Name);
                }
                    
                //ADD Needs to be reset to Done for one or More permit
                if (S.Status == STag.Statuses.ADD)
                {
                    // Moving past an ADD tag closes it. After two <var> elements under ONEORMORE,
                    // a different name turns var DONE, so a later <var> throws 2230.
                    S.Status = STag.Statuses.DONE;
                }

                S = S.Next;
            }

            // Reached only when every tag in the chain was passed without a match.
            IrregularSchema(PD);
        }

        /// <summary>
        /// Each error helper sets PD's Subject, No, Error and Comment and throws PD, so the
        /// caller's catch gets the same PData, position included.
        /// </summary>
        private static void IrregularSchema(PData PD)
        {
            PD.Subject = "Parsing Error";
            PD.No = 2210;
            PD.Error = "Irregular schema";
            PD.Comment = "The schema appears to have an incorrect close tag. Please file a bug report. ";
            throw PD;
        }

        private static void ElementRequired(PData PD, string Tag)
        {
            PD.Subject = "Parsing Error";
            PD.No = 2220;
            PD.Error = "An invalid element was encountered. Next required element at this point in the document : " + Tag;
            PD.Comment = "The invalid element may be unknown, out of sequence or defined in the wrong order. Sequence and number are significant in XML. Case in element names is also signicant in XML.";
            throw PD;
        }

        private static void ElementNotAllowed(PData PD)
        {
            PD.Subject = "Parsing Error";
            PD.No = 2230;
            PD.Error = "This element is not allowed at this point in the document : " + PD.Name;
            PD.Comment = "The order of elements is significant in XML. The order and number of elements created must conform to the specification.";
            throw PD;
        }

    }

} //end of namespace ScriptedController
