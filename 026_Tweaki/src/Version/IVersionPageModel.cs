/*
 * Model that lists versions in a read-only table and a summary string, and has a PageLoaded event.
 */
using System;
using System.ComponentModel;
using Tweaki.MVP;

namespace Tweaki.Version
{
    public interface IVersionPageModel : IPageModel, INotifyPropertyChanged
    {
        event EventHandler PageLoaded;

        TweakiDataSet.VersionsDataTable VersionTable { get; }
        string MainVersions { get; }
    }
}
