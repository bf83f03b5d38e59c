using System;
using System.Collections.Generic;
using be.cyladex.nbtbase.classes;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    /// <summary>
    /// One installation: its server, its controllers, door phones, sensors, audio zones, motors and
    /// alarms as read from its file, and the references that GuiTable builds over its items.
    /// </summary>
    public class Installation
    {
        public String mName;
        public String mServerName;
        public int mPortNr;
        public DateTime mCreationDate;
        public int mKey;
        public bool mControlTower;
        public String ExtraInfo;

        public SortedList<int, TTCentrale> mCentrales = new SortedList<int, TTCentrale>();
        public SortedList<int, TTVideoDoorPhone> mVideoDoorPhones = new SortedList<int, TTVideoDoorPhone>();
        public Dictionary<TTAdres, Sensor> mSensors = new Dictionary<TTAdres, Sensor>();
        public Dictionary<TTAdres, Audio> mAudio = new Dictionary<TTAdres, Audio>();
        public Dictionary<TTAdres, Motor> mMotors = new Dictionary<TTAdres, Motor>();
        public Dictionary<TTAdres, Alarm> mAlarms = new Dictionary<TTAdres, Alarm>();
        public Dictionary<TTAdres, List<Item>> mDeviceRefs = new Dictionary<TTAdres, List<Item>>();
        public Dictionary<TTAdres, Dimmer> mDimmers = new Dictionary<TTAdres, Dimmer>();
        public Dictionary<TTAdres, RGBFunctie> mRGBRefs = new Dictionary<TTAdres, RGBFunctie>();
        public List<ConnectionItem> mConnectionItems = new List<ConnectionItem>();

        /// <summary>
        /// The first argument is not kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Installation(String text, String name)
        {
            this.mName = name;
        }
    }
}
