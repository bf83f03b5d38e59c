/*
 * Holds a GUI's display settings and pages, then indexes the pages' items into lookup tables.
 * Callers fill mPages first. BuildReferenceList then files each item under its installation by
 * address, and BuildIconReferenceList groups items by icon number into mIconRefs. Neither method
 * clears earlier results, so each should run once per loaded page set, or the same items are
 * listed twice.
 */
using System;
using System.Collections.Generic;
using be.cyladex.nbtbase.classes;
using be.cyladex.nbtbase.constants;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    public class GuiTable
    {
        public const int SKIN_CLASSIC = 1;
        public const int SKIN_SATINBLACK = 2;
        public const int SKIN_MULTIGUI_SATINBLACK = 3;

        public String mGuiName = "";
        public bool mAlamrEditable;
        public String mProsoftVersion = "";
        public String mRuntimeVersion = "1.9.49";
        public bool mFullscreen;
        public bool mAudioFB;
        /// <summary>
        /// Set only by the constructor and read back through GetValue.
        /// </summary>
        private bool mValue;
        public SortedList<int, Alarm> mSystemAlarms = new SortedList<int, Alarm>();
        public SortedList<int, String> mExtraAlarmInfo = new SortedList<int, String>();
        public int mBreedte = 1024;
        public int mHoogte = 768;
        public long mTime;
        public List<Installation> mInstallations = new List<Installation>();
        public List<TTPage> mPages;
        public SortedList<int, List<Item>> mIconRefs;
        public int mSkin;
        public int MaiorType;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GuiTable(bool valid)
        {
            this.mValue = valid;
            // mPages and mIconRefs start empty here, while mSystemAlarms, mExtraAlarmInfo and
            // mInstallations start empty through their initializers.
            this.mPages = new List<TTPage>();
            this.mIconRefs = new SortedList<int, List<Item>>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetValue()
        {
            return this.mValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BuildReferenceList()
        {
            foreach (TTPage page in this.mPages)
            {
                foreach (Item item in page.mItems)
                {
                    // Connection items are kept apart: they go to their installation's connection
                    // items, or are dropped when no installation is set.
                    Installation installation = item.mInstallation;
                    if (item is ConnectionItem)
                    {
                        if (installation != null)
                        {
                            installation.mConnectionItems.Add((ConnectionItem)item);
                            continue;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // Every other item must carry an installation. It is filed in mDeviceRefs
                    // under an address built from its centrale, function and ld bytes, so items
                    // that share all three share one list.
                    byte centrale = item.mCentrale;
                    byte fnc = item.mFnc;
                    TTAdres key = new TTAdres(centrale, fnc, item.mLd);
                    if (installation.mDeviceRefs.ContainsKey(key))//als key al bestaat
                    {
                        List<Item> list = installation.mDeviceRefs[key];
                        list.Add(item);
                    }
                    else
                    {
                        List<Item> list = new List<Item>();
                        list.Add(item);
                        installation.mDeviceRefs.Add(key, list);
                    }
                    // One Dimmer is created per DIM address and named after the first item seen
                    // there. Later items with that address are only added to the device list.
                    if (fnc == (byte)Functions.DIM && !installation.mDimmers.ContainsKey(new TTAdres(centrale, (byte)Functions.DIM, item.mLd)))
                    {
                        installation.mDimmers.Add(
                            new TTAdres(centrale, (byte)Functions.DIM, item.mLd),
                            new Dimmer(item.mName)
                            );
                    }
                    // RGB addresses follow the same first-item-wins rule and create one RGBFunctie
                    // each.
                    if (fnc == (byte)Functions.RGB && !installation.mRGBRefs.ContainsKey(new TTAdres(centrale, (byte)Functions.RGB, item.mLd)))
                    {
                        installation.mRGBRefs.Add(
                            new TTAdres(centrale, (byte)Functions.RGB, item.mLd),
                            new RGBFunctie(item.mName)
                            );
                    }
                }//einde foreach item
            }//einde foreach page
        }//einde buildReferenceList

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BuildIconReferenceList()
        {
            // Every item, connection items included, is grouped by its mIcon number. mIconRefs is
            // sorted by that number, and each list keeps items in page order, then item order.
            for (int i = 0; i < this.mPages.Count; i++)
            {
                for (int j = 0; j < this.mPages[i].mItems.Count; j++)
                {
                    int iconnr = this.mPages[i].mItems[j].mIcon;
                    if (this.mIconRefs.ContainsKey(iconnr))
                    {
                        List<Item> list = this.mIconRefs[iconnr];
                        list.Add(this.mPages[i].mItems[j]);
                    }
                    else
                    {
                        List<Item> list = new List<Item>();
                        list.Add(this.mPages[i].mItems[j]);
                        this.mIconRefs.Add(iconnr, list);
                    }
                }
            }
        }
    }
}
