using System.Windows.Forms;
using System.IO.Ports;

namespace EvnoTra.Utils
{
    /// <summary>
    /// Describes whether to swap factory preset pane with default easy/expert mode values depending on currently chosen mode (Easy/Expert)
    /// </summary>
    public enum SwapPresets { True, False };

    public enum ConnectType { Serial, Update };

    public enum MultiMode { On, Off};

    public enum KillType { Stream, Coms, StreamAndComs};

    public enum ButtonType { OK, Close, Next, OKLater, OKCancel};

    public enum MessageType { Text, RichText };

    /// <summary>
    /// PresetController reports preset failures as Preset, and command-format and login errors as
    /// StatusLog.
    /// </summary>
    public enum ErrorType { Status, StatusLog, All, Preset };

    public enum IconType { Question, Warning, Exclamation };

    public enum WizardType { Setup, DspUpdate };

    public enum VersionType { Same, Older, Newer, ForNewerHardware, ForOlderHardware};

    internal enum UploadType { Init, Brick };
    public enum MeterSpeed { Fps25, Fps17, Fps12, Fps3 };
    /// <summary>
    /// Init sets CurrentMode only to Easy or Expert; NotSet is never assigned in PresetController.
    /// </summary>
    public enum ModeType { Easy, Expert, NotSet};
}
