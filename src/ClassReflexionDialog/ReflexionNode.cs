namespace ClassReflexionDialog
{
    /// <summary>
    /// A node of the class reflection dialog, typed by its class.
    /// </summary>
    public class ReflexionNode
    {
        public enum ClassTypeEnum
        {
            Grid,
            Sequence,
            Root,
            Action,
            Global,
            BehavingTree,
            Condition,
            ConditionDecorator,
            NodeList,
            BTNF_Simple,
            BTNF_Wait,
            BTNF_Main,
            BTNF_Fall,
            BTNF_Stop,
            BTNF_React,
            BTNF_Respond,
            BTNF_Intrigued,
            BTNF_BreakContact
        }
    }
}

namespace ThiefEditorCLRHelpers
{
    /// <summary>
    /// The editor's side of a reflection node, with its own class type enum.
    /// </summary>
    public class ReflexionNodeCPP
    {
        public enum ClassTypeEnum
        {
            Grid,
            Sequence,
            Root,
            Action,
            Global,
            BehavingTree,
            Condition,
            ConditionDecorator,
            NodeList,
            BTNF_Simple,
            BTNF_Wait,
            BTNF_Main,
            BTNF_Fall,
            BTNF_Stop,
            BTNF_React,
            BTNF_Respond,
            BTNF_Intrigued,
            BTNF_BreakContact
        }
    }
}
