/*
 * Passes a name and description to the ImageTextItemInfo base and adds a list of action parameter
 * infos, which stays settable after construction.
 */
namespace Peldevio.ApplicationFramework.Controls.Action.ActionEditors
{
    using Peldevio.ApplicationFramework.Interfaces;

    public class ScriptTextItemInfo : ImageTextItemInfo
    {
        public ScriptTextItemInfo(string name, string description, ActionParameterInfoList parameterInfos)
            : base(name, description)
        {
            this.ParameterInfos = parameterInfos;
        }

        public ActionParameterInfoList ParameterInfos { get; set; }
    }
}
