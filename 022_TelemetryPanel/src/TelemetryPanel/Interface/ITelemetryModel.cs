/*
 * Model contract with Speed and Preset properties, calls to run or stop an action and select a
 * camera by name, and events for setup, activation, camera, name and protocol changes and
 * disposal. A QueryPosition event has a matching AnswerQueryPosition method that takes a rectangle
 * and a monitor name.
 */
using System;
using TelemetryPanel.Commands;
using DRAREREX.Misc;

namespace TelemetryPanel.Interface
{
    interface ITelemetryModel
    {
        int Speed { get; set; }
        string Preset { get; set; }
        void Action(string action);
        void ActionStop();
        void SelectCamera(string cameraName);
        void AnswerQueryPosition(System.Drawing.Rectangle r, string monitorName);
        event ContainingEventHandler<SetupCommand> SetupChanged;
        event ContainingEventHandler<bool> Activated;
        event ContainingEventHandler<string> SelectedCameraChanged;
        event ContainingEventHandler<NameChangedParam> CameraNameChanged;
        event ContainingEventHandler<ProtocolParameters> ProtocolParametersChanged;
        event EventHandler QueryPosition;
        event EventHandler Disposed;
    }
}
