/*
 * Opens a zone-editing dialog seeded with the camera address, camera id, figures decoded from the
 * AREA XML parameter and the existing zones string.
 */
using AreaSelector.GUI;
using Figures.Plugin;

namespace AreaSelector.Plugin
{
    public class DT_ServerPlugin : BasePlugin
    {
        public const string DT_SERVER_ZONES = "dt_serverZones";
        public override void OnPanelLoad(string parameters)
        {
            base.OnPanelLoad(parameters);
            DT_ServerZonesForm form = new DT_ServerZonesForm();
            // Uses the figure-list serializer from Figures.Serialization, not the settings-based
            // factory in this assembly.
            Figures.IFigure[] figures = Figures.Serialization.FigureFactory.FiguresFromData(Message.GetXmlParam<Figures.Serialization.FiguresData>(AREA));
            form.Setup(Message.GetParam(CAMERA_IP), Message.GetParam(CAMERA_ID), figures, null);
            form.SetMsgParams(Message.GetParam(DT_SERVER_ZONES));
            // Parameters are written back only on OK; cancelling leaves the message unchanged.
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Message.SetParam(DT_SERVER_ZONES, form.getJson());
                Message.SetXmlParam(AREA, Figures.Serialization.FigureFactory.FiguresToData(form.Figures));
            }
        }
    }
}
