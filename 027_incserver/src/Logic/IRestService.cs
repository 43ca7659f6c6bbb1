using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace inc_server.Logic
{
    /// <summary>
    /// The REST service of the incident server for its consoles (034 IncServerService), on
    /// http://host:22440/inc_manager. Each change is a POST of a JSON body to /inc_manager/OPERATION and answers
    /// JSON ({"status":"OK"} for a change); images are got by GET /inc_manager/Download?incServerId=..&amp;id=.. .
    /// The paths are WCF's defaults (the operation names).
    /// </summary>
    [ServiceContract]
    public interface IRestService
    {
        [OperationContract]
        [WebInvoke(Method = "POST")]
        [TaskOperationBehavior]
        Task<Stream> Read(Stream stream);

        [OperationContract]
        [WebInvoke(Method = "POST")]
        [TaskOperationBehavior]
        Task<Stream> Update(Stream stream);

        [OperationContract]
        [WebInvoke(Method = "POST")]
        [TaskOperationBehavior]
        Task<Stream> UpdateStatus(Stream stream);

        [OperationContract]
        [WebInvoke(Method = "POST")]
        [TaskOperationBehavior]
        Task<Stream> Status(Stream stream);

        [OperationContract]
        [WebInvoke(Method = "POST")]
        [TaskOperationBehavior]
        Task<Stream> Escalate(Stream stream);

        [OperationContract]
        [WebInvoke(Method = "POST")]
        [TaskOperationBehavior]
        Task<Stream> Assign(Stream stream);

        [OperationContract]
        [WebInvoke(Method = "POST")]
        [TaskOperationBehavior]
        Task<Stream> SaveImage(Stream stream);

        [OperationContract]
        [WebInvoke(Method = "POST")]
        [TaskOperationBehavior]
        Task<Stream> DeleteImage(Stream stream);

        [OperationContract]
        [WebGet]
        Stream Download(string incServerId, string id);

        [OperationContract]
        [WebInvoke(Method = "POST")]
        [TaskOperationBehavior]
        Task<Stream> IncidentReportFullData(Stream stream);
    }
}
