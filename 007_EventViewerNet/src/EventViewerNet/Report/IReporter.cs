using System;
using EventViewerNet.Common;
using EventViewerNet.Client;
namespace EventViewerNet.Report
{
    public interface IReporter : ILogSource
    {
        /// <summary>
        /// Запросить интервал дат отчета
        /// </summary>
        DateTimeInterval QueryDateTime(IView owner, DateTimeInterval initialInterval);

        /// <summary>
        /// Отобразить отчет из файла
        /// </summary>
        void ShowReport(string fileName);

        void Hide();

        void Close();

        IntPtr Handle
        {
            get;
        }
    }
}
