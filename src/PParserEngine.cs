/*
 * Drives parsing of a script file and of any files it includes, checking element names against
 * STag schema chains held on PTagStack. Call jumps to the first '<', resets the tag stack with the
 * schema root, and then handles one tag per pass. The character after '<' chooses the branch: a
 * comment is skipped, a processing instruction goes to Processing, and anything else is matched in
 * Parsing. Include instructions push the current file onto PFileStack before loading the new one.
 * At end of file, the loop pops back to the including file, and the parse ends only when the file
 * stack is empty. Schema errors are thrown as PD itself.
 */
using System;
using System.Collections;


namespace ScriptedController
{

    public class PParserEngine
    {
        /// <summary>
        /// Counts every tag seen, comments and processing instructions included. It is static and
        /// keeps growing across Call runs until Reset sets it back to zero.
        /// </summary>
        public static int TagCount = 0;


        public static void Call(PData PD)
        {
            PTools.SkipToOpen(PD);

            if (PD.EndOfFile) return;

            PTagStack.Reset();
            PTagStack.InstallRoot(PD.SchemaRoot);

            bool Terminate = false;
            while (!Terminate)
            {
                PD.PrepForElement();
            
                PTools.CanBump(PD);
                TagCount++;
                PD.FileTagCount++;

                // After SkipToOpen, PosInFile sits on the '<', so "<!--" goes to the comment
                // branch, "<?include" to the instruction branch and "<var>" to element parsing.
                char Ch = PD.FileContent[PD.PosInFile + 1];
                if (Ch == '!')
                {
                    PTools.SkipComment(PD);
                }
                else if (Ch == '?')
                {
                    PProcessingInstruction.Parse(PD);
                    Processing(PD);
                }
                else
                {
                    PTools.ParseName(PD);
                    Parsing(PD);
                }
           
                //---- clean-up for fringe cases, mixed content -> skip to next open tag
           
                bool OkToExit = false;
                // Repeats because a file restored by PFileStack.Pop may itself have no further
                // open tag, in which case the next file up is popped too.
                while (!OkToExit)
                {
                    PTools.SkipToOpen(PD);

                    if (PD.EndOfFile)
                    {
                        if (PFileStack.IsEmpty())
                        {
                            OkToExit = true;
                            Terminate = true;
                        }
                        else
                        {
                            PFileStack.Pop(PD);
                        }
                    }
                    else
                    {
                        OkToExit = true;
                    }
                }

            }
        }

        /// <summary>
        /// Instruction names arrive with their leading '?'. The two include forms save the current
        /// file before loading, so reaching that file's end later returns here. ?path adjusts paths
        /// without switching files, ?xml is ignored, and anything else throws error 2200.
        /// </summary>
        private static void Processing(PData PD)
        {
            string Name = PD.Name;

            if (Name == "?include")
            {
                PFileStack.Push(PD);
                PFileManager.Load(PD);
                return;
            }

            if (Name == "?includeabsolute")
            {
                PFileStack.Push(PD);
                PFileManager.LoadAbsolute(PD);
                return;
            }

            if (Name == "?path")
            {
                PFileManager.MakePath(PD);
                return;
            }

            if (Name == "?xml")
            {
                return;
            }

            UnknownProcessingInstruction(PD);
 
        }
      
        /// <summary>
        /// Finds the first tag in the active sibling chain whose name equals PD.Name, then applies
        /// its status change, stack push or pop, content handling and callout. The first GetSide
        /// after InstallRoot returns the root chain.
        /// </summary>
        private static void Parsing(PData PD)
        {
            string Name = PD.Name;

            //Get Active STag
            STag S = PTagStack.GetSide();
                           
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
                        S.Side.Init();
                        PTagStack.Push(S);
                    }
                
                    if (S.Type == STag.Types.CLOSETAG)
                    {
                        PTagStack.Pop();
                    }
                        
                    //Perform Process
                    if (S.Process == STag.Processes.GETTEXT)
                    {
                        // The span of the element's text is stored in PD.File before the callout
                        // runs, so callouts such as IO_Load_ICs.AddName can read it.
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
                        S.Callout(PD);
                    }
                               
                    return;
                }
                
                //No Match
                if (S.Status == STag.Statuses.READY)
                {
                    // A READY tag that doesn't match is required here, so error 2220 names it as
                    // the expected element.
                    ElementRequired(PD, S.Name);
                }
                    
                //ADD Needs to be reset to Done for <var>s loop
                if (S.Status == STag.Statuses.ADD)
                {
                    // Moving past an ADD tag makes it DONE, so a repeated run of elements cannot
                    // resume once another element has appeared.
                    S.Status = STag.Statuses.DONE;
                }

                S = S.Next;
            }

            // Reached when the whole chain was passed without a match, which error 2210 reports as
            // a schema problem.
            IrregularSchema(PD);

        }

        private static void IrregularSchema(PData PD)
        {
            PD.Subject = "Parsing Error";
            PD.No = 2210;
            PD.Error = "Irregular schema";
            PD.Comment = "The schema appears to have an incorrect close tag. Please file a bug report. ";
            throw PD;

        }

        private static void UnknownProcessingInstruction(PData PD)
        {
            PD.Subject = "Parsing Error";
            PD.No = 2200;
            PD.Error = "Unknown processing instruction : " + PD.Name;
            PD.Comment = "Valid processing instruction are xml, include, path, create, if and ifnot."; 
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

        public static void Reset()
        {
            TagCount = 0;
        }

    }
} //end of namespace ScriptedController
