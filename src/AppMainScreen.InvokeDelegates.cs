/*
 * Declares private delegate types, one per parameter shape from no arguments to seven mixed
 * values, for the form's members to use. Adds a comparer that sorts DataGridView rows by a whole
 * number in their second cell.
 */
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        private delegate void VoidSetter();
        private delegate void IntSetter(int val);
        private delegate void IntIntSetter(int i1, int i2);
        private delegate void BoolSetter(bool b);
        private delegate void BoolIntSetter(bool b, int i);
        private delegate void BasicSettingsSetter(PrivozaBasicProperties settings, bool offline);
        private delegate void RemoteRecordSetter(PrivozaRemoteRecord remote);
        private delegate void RemoteRecordBoolSetter(PrivozaRemoteRecord remote, bool b);
        private delegate void BindingsSetter(ERemoteType t, List<PrivozaButtonActionBindings> bl, int rae, int ae, bool scd, bool nco, bool seb);
        private delegate void RemoteRecordsListSetter(List<PrivozaRemoteRecord> privozaRemotes);
        private delegate void BoolBoolBoolSetter(bool b1, bool b2, bool b3);
        private delegate void EventsRecordsListSetter(List<PrivozaEventRecord> privozaEvents);
        private delegate void EventRecordSetter(PrivozaEventRecord eventRecord);
        private delegate void StringSetter(string str);
        private delegate void StringStringSetter(string s1, string s2);
        private delegate void DevicesListSetter(List<RenlabexDevice> devices);
        private delegate void BoolStringSetter(bool sh, string inf);
        private delegate void UintIntStringSetter(uint u, int i, string s);
        private delegate void OutputSettingsSetter(PrivozaOutputChannelProperties output);
        private delegate void BoolStringStringSetter(bool b, string s1, string s2);

        /// <summary>
        /// Implements the non-generic IComparer, so each row arrives as an object and must be cast
        /// back.
        /// </summary>
        public class RecordComparator : IComparer
        {
            // Orders grid rows by the numeric value of their second cell.
            public int Compare(Object x, Object y)
            {
                // The cast throws InvalidCastException if anything other than a grid row is
                // compared.
                DataGridViewRow a = (DataGridViewRow)x;
                DataGridViewRow b = (DataGridViewRow)y;

                // Parsing to int makes "9" sort before "10", which a text comparison would
                // reverse. A null cell value or non-numeric text throws instead of sorting.
                int ca = Convert.ToInt32(a.Cells[1].Value.ToString());
                int cb = Convert.ToInt32(b.Cells[1].Value.ToString());
                // Returns a negative, zero or positive result, so equal numbers count as ties.
                return ca.CompareTo(cb);
            }
        }
    }
}
