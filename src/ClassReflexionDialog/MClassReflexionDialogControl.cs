/*
 * Hosts the class reflexion dialog form for native code and translates node class types between
 * the dialog's enum and ReflexionNodeCPP's enum. InitClassReflexionDialogControl builds the form,
 * hands it this object as its backend and shows it under a native parent window. The two private
 * ConvertClassType overloads map each class type member to the member of the same name in the
 * other enum. Disposal follows the usual public Dispose plus protected virtual Dispose(bool)
 * pattern.
 */
namespace ClassReflexionDialog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ThiefEditorCLRHelpers;

    internal class MClassReflexionDialogControl : IDisposable, IClassReflexionDialogBackendInterface
    {
        /// <summary>
        /// Maps by member name, not by casting the numeric value, so the result stays correct even
        /// if the two enums number their members differently. A cast would only work if both enums
        /// gave every member the same value. A member added to the dialog's enum needs a case here
        /// and in the reverse overload. Without those cases it falls through to BTNF_BreakContact:
        /// a new member X converts to BTNF_BreakContact and comes back as BTNF_BreakContact, not X.
        /// </summary>
        private ReflexionNodeCPP.ClassTypeEnum ConvertClassType(ClassReflexionDialog.ReflexionNode.ClassTypeEnum refClassType)
        {
            // There are 18 cases, one for each named member, and each one returns at once, so no
            // case falls into the next. Grid, for example, returns
            // ReflexionNodeCPP.ClassTypeEnum.Grid directly.
            switch (refClassType)
            {
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Grid:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.Grid;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Sequence:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.Sequence;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Root:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.Root;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Action:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.Action;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Global:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.Global;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BehavingTree:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BehavingTree;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Condition:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.Condition;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.ConditionDecorator:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.ConditionDecorator;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.NodeList:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.NodeList;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Simple:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BTNF_Simple;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Wait:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BTNF_Wait;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Main:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BTNF_Main;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Fall:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BTNF_Fall;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Stop:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BTNF_Stop;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_React:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BTNF_React;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Respond:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BTNF_Respond;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Intrigued:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BTNF_Intrigued;
                }
                case ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_BreakContact:
                {
                    return ReflexionNodeCPP.ClassTypeEnum.BTNF_BreakContact;
                }
            }
            // Any value without a case comes back as BTNF_BreakContact.
            return ReflexionNodeCPP.ClassTypeEnum.BTNF_BreakContact;
        }

        /// <summary>
        /// This is the reverse direction. A round trip through both overloads gives back the
        /// member it started from.
        /// </summary>
        private ClassReflexionDialog.ReflexionNode.ClassTypeEnum ConvertClassType(ReflexionNodeCPP.ClassTypeEnum refClassType)
        {
            // Mirrors the forward switch case for case. Both switches must list the same 18 names
            // for the round trip to hold.
            switch (refClassType)
            {
                case ReflexionNodeCPP.ClassTypeEnum.Grid:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Grid;
                }
                case ReflexionNodeCPP.ClassTypeEnum.Sequence:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Sequence;
                }
                case ReflexionNodeCPP.ClassTypeEnum.Root:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Root;
                }
                case ReflexionNodeCPP.ClassTypeEnum.Action:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Action;
                }
                case ReflexionNodeCPP.ClassTypeEnum.Global:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Global;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BehavingTree:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BehavingTree;
                }
                case ReflexionNodeCPP.ClassTypeEnum.Condition:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.Condition;
                }
                case ReflexionNodeCPP.ClassTypeEnum.ConditionDecorator:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.ConditionDecorator;
                }
                case ReflexionNodeCPP.ClassTypeEnum.NodeList:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.NodeList;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BTNF_Simple:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Simple;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BTNF_Wait:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Wait;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BTNF_Main:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Main;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BTNF_Fall:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Fall;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BTNF_Stop:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Stop;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BTNF_React:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_React;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BTNF_Respond:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Respond;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BTNF_Intrigued:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_Intrigued;
                }
                case ReflexionNodeCPP.ClassTypeEnum.BTNF_BreakContact:
                {
                    return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_BreakContact;
                }
            }
            // Like the forward direction, any native value without a case becomes
            // BTNF_BreakContact on the dialog side. This includes values cast from integers that
            // match no named member, so the dialog can never receive an unnamed value from this
            // method.
            return ClassReflexionDialog.ReflexionNode.ClassTypeEnum.BTNF_BreakContact;
        }

        public MClassReflexionDialogControl()
        {
        }

        /// <summary>
        /// The form keeps this object as its backend, so it can reach the conversion helpers and
        /// the other backend methods through the interface. Calling this again replaces the stored
        /// form reference with a new form.
        /// </summary>
        public unsafe uint InitClassReflexionDialogControl(HWND__* InParentWindowHandle)
        {
            this.ClassReflexionCtrl = new ClassReflexionDialogForm();
            this.ClassReflexionCtrl.Initialize(this, new IntPtr(InParentWindowHandle));
            this.ClassReflexionCtrl.ShowClassReflexionDialog();
            // The result is 1 on every call; the native side gets no other status.
            return 1u;
        }

        /// <summary>
        /// The U1 attribute passes the flag as a single byte across the native boundary.
        /// HandleProcessCorruptedStateExceptions lets catch blocks in this method handle
        /// corrupted-state exceptions such as access violations under .NET Framework. The body is
        /// empty, so derived classes must override it to release anything they hold.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            // Passes true to signal an explicit call, not finalization.
            this.Dispose(true);
            // Suppressing finalization after disposal keeps the runtime from also queueing a
            // finalizer for an object that is already cleaned up.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set by InitClassReflexionDialogControl and null until then.
        /// </summary>
        protected ClassReflexionDialogForm ClassReflexionCtrl;
    }
}
