/*
 * Reads and writes device backup files in XML whose root holds Basic, Output, Remote_controller
 * and Event elements. Four reader methods walk those elements into a BackupData. Each sets a
 * content flag for every kind of element it sees, and turns parse failures into the data's error
 * flag rather than exceptions. SaveBackupData writes the same layout from one built string.
 * ReadBackupData, ReadBackupDataAsync and SaveBackupData with saveAndLoad keep the parsed tree in
 * doc and the path in currentFilePath. The Add, Modify and Delete methods edit that tree and save
 * it to that path, so one of those three calls must come first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;

namespace PrivoZa.Entity
{
    /// <summary>
    /// Each instance owns one editable XML tree and the path it came from. The two LoadDataFromFile
    /// readers build their own local tree and touch neither, so they can read some other file
    /// without changing where the edit methods save.
    /// </summary>
    class BackupFileManager : IBackupManager
    {
        /// <summary>
        /// This is the path that every edit method saves to and that GetCurrentPath returns. It
        /// starts empty. Both ReadBackupData variants set it before the file is opened, and
        /// SaveBackupData sets it only when saveAndLoad is true. Because the field is public,
        /// outside code can also change where the next edit is written.
        /// </summary>
        public string currentFilePath = "";
        /// <summary>
        /// Holds the result of the latest ReadBackupData or ReadBackupDataAsync call. Each call
        /// replaces it with a new BackupData before parsing, and its final state is what that call
        /// returns.
        /// </summary>
        private BackupData backup;
        /// <summary>
        /// This is the tree that AddRemote, ModifyRemote, DeleteRemotes, ModifyBasicSettings and
        /// ModifyOutputsSettings change in memory before saving. It stays null until a
        /// ReadBackupData variant or SaveBackupData with saveAndLoad assigns it. Those methods
        /// therefore need one of these calls to have run first; otherwise reading
        /// doc.DocumentElement throws a NullReferenceException.
        /// </summary>
        private XmlDocument doc;
		
        /// <summary>
        /// Czyta ustawienia zapisane w pliku.
        /// </summary>
        /// <param name="path">Ścieżka do pliku xml.</param>
        /// <returns>Struktura przechowująca dane odczytane z pliku.</returns>
		public BackupData ReadBackupData(string path)
        {
            // A new BackupData for every call keeps the content flags, records and error flag of
            // an earlier read out of this one.
            backup = new BackupData();
            // The path is recorded before loading, so it changes even when the file then fails to
            // load.
            currentFilePath = path;
            try
            {
                // doc is replaced before Load runs, so after a failed load it no longer refers to
                // the previous file's tree.
                doc = new XmlDocument();
                doc.Load(path);
                // Only direct children of the root are dispatched, in file order; deeper elements
                // are reached only through the loops of each case. Load throws for a missing file,
                // malformed XML or a document with no root element, and all of these land in the
                // outer catch.
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    // The switch compares names case-sensitively. An element called basic or
                    // OUTPUT falls to default and is skipped without setting the error flag.
                    switch (node.Name)
                    {
                        case "Basic":
                            // The flag is set as soon as a Basic element appears, even an empty
                            // one. A second Basic element writes into the same basicProperties, so
                            // its children overwrite the first one's values field by field.
                            backup.content |= BackupContent.BASIC_PROPERTIES;
                            // Each child is tested against every name with independent ifs, and
                            // since the names differ a child matches at most one. Children may
                            // come in any order, a repeated child overwrites the earlier value,
                            // and unknown names are ignored.
                            foreach (XmlNode subnode in node)
                            {
                                // The device serial is kept as raw text, unlike remote serials,
                                // which are parsed as unsigned numbers.
                                if (subnode.Name.Equals("Serial"))
                                    backup.basicProperties.serialNumber = subnode.InnerText;
                                if (subnode.Name.Equals("Name"))
                                    backup.basicProperties.deviceName = subnode.InnerText;
                                // Galactic is read as hexadecimal, so "1A2F" gives 6703. Empty
                                // text is skipped silently. Text that is not hex, or is larger
                                // than FFFF, makes Convert.ToUInt16 throw; the catch sets the
                                // error flag, galacticCode keeps its earlier value, and parsing
                                // goes on with the next child.
                                if (subnode.Name.Equals("Galactic") && subnode.InnerText.Length>0)
                                {
                                    try
                                    {
                                        backup.basicProperties.galacticCode = Convert.ToUInt16(subnode.InnerText, 16);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                    
                                // Only the exact, case-sensitive text "Yes" gives true. "No",
                                // "yes", an empty element or anything else gives false, and none
                                // of these sets the error flag.
                                if (subnode.Name.Equals("Global_lock"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        backup.basicProperties.globalRemotesAddingLock = true;
                                    else
                                        backup.basicProperties.globalRemotesAddingLock = false;
                                }
                                // Follows the same Yes-or-false rule as Global_lock.
                                // SaveBackupData and ModifyBasicSettings write this element back
                                // from autoSummerTime.
                                if (subnode.Name.Equals("Auto_time_change"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        backup.basicProperties.autoSummerTime = true;
                                    else
                                        backup.basicProperties.autoSummerTime = false;
                                }
                                // Same Yes-or-false rule. ModifyBasicSettings appends this element
                                // when an existing Basic lacks it.
                                if (subnode.Name.Equals("Auto_ble_off"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        backup.basicProperties.autoBleOff = true;
                                    else
                                        backup.basicProperties.autoBleOff = false;
                                }
                                // Empty text is skipped. A comma is turned into a dot and the text
                                // is parsed in the invariant culture, so "1,50" and "1.50" both
                                // give 1.5 whatever the machine's decimal separator is. Text with
                                // two separators, such as "1,2.3" becoming "1.2.3", fails to parse
                                // and sets the error flag.
                                if (subnode.Name.Equals("Firmware_version") && subnode.InnerText.Length>0)
                                {
                                    try
                                    {
                                        string s = subnode.InnerText.Replace(',', '.');
                                        backup.basicProperties.firmwareVersion = Convert.ToDouble(s, CultureInfo.InvariantCulture);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                        
                                }
                            }
                            break;
                        case "Output":
                            // One properties object is built for each Output element. Any field
                            // whose child element is missing keeps the value the new object starts
                            // with.
                            PrivozaOutputChannelProperties properties = new PrivozaOutputChannelProperties();
                            // The flag is set even for an Output element with no children, so it
                            // records that the element was present, not that its values were
                            // valid.
                            backup.content |= BackupContent.OUTPUT_SETTINGS;
                            foreach (XmlNode subnode in node)
                            {
                                // The channel number is decimal and later chooses the slot in
                                // outChannelsSettings. If it fails to parse, the error flag is set
                                // and number keeps its starting value, and the channel is still
                                // stored under that value below.
                                if (subnode.Name.Equals("Number") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    { 
                                        properties.number = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                if (subnode.Name.Equals("Description"))
                                    properties.name = subnode.InnerText;
                                // Exactly one of three case-sensitive words maps to a DeviceModes
                                // value, which is stored as an int. Any other text, including an
                                // empty element, leaves mode as it started and does not set the
                                // error flag.
                                if (subnode.Name.Equals("Mode"))
                                {
                                    if (subnode.InnerText.Equals("Bistable"))
                                        properties.mode = (int)DeviceModes.Bistable;
                                    if (subnode.InnerText.Equals("Monostable"))
                                        properties.mode = (int)DeviceModes.Monostable;
                                    if (subnode.InnerText.Equals("Momentary"))
                                        properties.mode = (int)DeviceModes.Momentary;
                                }
                                // Parsed as a decimal integer with the current culture, as
                                // Convert.ToInt32(string) does. Surrounding spaces and a leading
                                // sign are accepted. A value beyond Int32 throws an overflow
                                // exception, which is caught and reported through the error flag.
                                if (subnode.Name.Equals("Activation_time") && subnode.InnerText.Length>0)
                                {
                                    try
                                    {
                                        properties.activationTime = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                // Yes-or-false rule again; SaveBackupData writes this flag back as
                                // Yes or No.
                                if (subnode.Name.Equals("Remember_state"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        properties.rememberOutState = true;
                                    else
                                        properties.rememberOutState = false;
                                }
                                // Same Yes-or-false rule for the double-press flag.
                                if (subnode.Name.Equals("Double_press"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        properties.doubleClick = true;
                                    else
                                        properties.doubleClick = false;
                                }
                            }
                            // The channel is stored under its number, so a later Output with the
                            // same Number replaces an earlier one. This assignment is outside any
                            // inner try. If the indexer throws, the outer catch ends the whole
                            // parse and every element after this one is left unread.
                            backup.outChannelsSettings[properties.number] = properties;
                            break;
                        case "Remote_controller":
                            // A new record is made for each Remote_controller element. Its Binding
                            // children are added to its buttonsBindings list in file order.
                            PrivozaRemoteRecord record = new PrivozaRemoteRecord();
                            backup.content |= BackupContent.REMOTES;
                            foreach (XmlNode subnode in node)
                            {
                                // The record number is the key the remote is stored under at the
                                // end of this case. It is also the value DeleteRemotes matches in
                                // the file.
                                if (subnode.Name.Equals("Record") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        record.record = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                // Parsed as an unsigned 32-bit decimal, so "-1" or "4294967296"
                                // throws and sets the error flag. ModifyRemote finds remotes in
                                // the file by this value.
                                if (subnode.Name.Equals("Serial") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        record.serial = Convert.ToUInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                    
                                if (subnode.Name.Equals("Description"))
                                    record.description = subnode.InnerText;
                                // This branch has no length check, unlike the other numeric
                                // children, so an empty Type element reaches Convert.ToInt32 and
                                // sets the error flag. The enum cast accepts any integer, whether
                                // or not ERemoteType names it.
                                if (subnode.Name.Equals("Type"))
                                {
                                    try
                                    {
                                        record.type = (ERemoteType)Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                    
                                // The per-remote lock flag is true only for the exact text Yes.
                                if (subnode.Name.Equals("Adding_lock"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        record.remoteAddingLock = true;
                                    else
                                        record.remoteAddingLock = false;
                                }
                                // Same Yes-or-false rule for the administrative lock.
                                if (subnode.Name.Equals("Administrative_lock"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        record.administrativeLock = true;
                                    else
                                        record.administrativeLock = false;
                                }
                                // Each Binding element becomes one new bindings object added in
                                // file order. Two Binding elements for the same button therefore
                                // both end up in the list.
                                if (subnode.Name.Equals("Binding"))
                                {
                                    PrivozaButtonActionBindings buttonBinding = new PrivozaButtonActionBindings();
                                    foreach (XmlNode bindnode in subnode)
                                    {
                                        // The button number is plain decimal. Text that fails to
                                        // parse sets the error flag and leaves buttonNumber as
                                        // constructed.
                                        if (bindnode.Name.Equals("Button") && bindnode.InnerText.Length > 0)
                                        {
                                            try
                                            {
                                                buttonBinding.buttonNumber = Convert.ToInt32(bindnode.InnerText);
                                            }
                                            catch
                                            {
                                                backup.error = true;
                                            }
                                        }
                                        // Stored as 1 for Yes and 0 for any other non-empty text;
                                        // an empty BleOn leaves enablesBle as constructed.
                                        // SaveBackupData writes Yes only when the value is exactly
                                        // 1, so the value round-trips.
                                        if (bindnode.Name.Equals("BleOn") && bindnode.InnerText.Length > 0)
                                        {
                                            try
                                            {
                                                if (bindnode.InnerText.Equals("Yes"))
                                                    buttonBinding.enablesBle = 1;
                                                else
                                                    buttonBinding.enablesBle = 0;
                                            }
                                            catch
                                            {
                                                backup.error = true;
                                            }
                                        }
                                        // A Channel element pairs a 1-based output Number with the
                                        // Action the button triggers on it.
                                        if (bindnode.Name.Equals("Channel"))
                                        {
                                            // Starting at -1 means a Channel without a usable
                                            // Number falls outside the range check below and is
                                            // dropped. A missing Action defaults to 0.
                                            int number = -1;
                                            int action = 0;

                                            foreach (XmlNode channelnode in bindnode)
                                            {
                                                if (channelnode.Name.Equals("Number") && channelnode.InnerText.Length > 0)
                                                {
                                                    try
                                                    {
                                                        // Channel numbers in the file are 1-based and the
                                                        // array is 0-based, so "3" becomes index 2.
                                                        number = Convert.ToInt32(channelnode.InnerText) - 1;
                                                    }
                                                    catch
                                                    {
                                                        backup.error = true;
                                                    }

                                                }

                                                if (channelnode.Name.Equals("Action") && channelnode.InnerText.Length > 0)
                                                {
                                                    try
                                                    {
                                                        action = Convert.ToInt32(channelnode.InnerText);
                                                    }
                                                    catch
                                                    {
                                                        backup.error = true;
                                                    }
                                                }
                                            }
                                            // Only file numbers 1 to 4 survive: "1" gives index 0
                                            // and "4" gives 3. "0" (index -1) and "5" (index 4)
                                            // are dropped without setting the error flag. A later
                                            // Channel with the same number overwrites the earlier
                                            // action.
                                            if (number >= 0 && number < 4)
                                            {
                                                buttonBinding.channelAction[number] = action;
                                            }

                                        }
                                    }
                                    // The binding is added after all its children are read,
                                    // whether or not any of them parsed.
                                    record.buttonsBindings.Add(buttonBinding);
                                }
                            }
                            // Stored under the record number, so a later Remote_controller with
                            // the same Record replaces an earlier one. As in the Output case, a
                            // throw from this indexer is caught only by the outer handler and
                            // stops the parse.
                            backup.remotes[record.record] = record;
                            break;
                        case "Event":
                            // One event record is made for each Event element. Its Date and Time
                            // children both write into the single dateTime.
                            PrivozaEventRecord eventRecord = new PrivozaEventRecord();
                            backup.content |= BackupContent.EVENTS;
                            foreach (XmlNode subnode in node)
                            {
                                // The event's record number, used as its key when it is stored at
                                // the end of this case.
                                if (subnode.Name.Equals("Record") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        eventRecord.record = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                // The event type is a decimal integer cast to EEventType. Empty
                                // text is skipped here, unlike in the remote Type branch.
                                if (subnode.Name.Equals("Type") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        eventRecord.type = (EEventType)Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                // Date text is day, month and year separated by dots, the
                                // two-two-four digit form SaveBackupData writes. It is merged with
                                // the hour, minute and second already in dateTime. Date and Time
                                // can therefore appear in either order, and both end up in the
                                // result.
                                if (subnode.Name.Equals("Date"))
                                {
                                    string s = subnode.InnerText;
                                    string[] parts = s.Split('.', '.');
                                    // Text that does not split into exactly three parts is ignored
                                    // without setting the error flag.
                                    if (parts.Length == 3)
                                    {
                                        try
                                        {
                                            int day = Convert.ToInt32(parts[0]);
                                            int month = Convert.ToInt32(parts[1]);
                                            int year = Convert.ToInt32(parts[2]);
                                            int hour = eventRecord.dateTime.Hour;
                                            int minute = eventRecord.dateTime.Minute;
                                            int second = eventRecord.dateTime.Second;
                                            // new DateTime throws for impossible values such as
                                            // month 13 or day 31 in a 30-day month. The catch sets
                                            // the error flag and dateTime keeps its previous
                                            // value.
                                            eventRecord.dateTime = new DateTime(year, month, day, hour, minute, second);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                }
                                // Time text is hour, minute and second separated by colons, so
                                // "08:05:09" gives 8, 5 and 9. It is merged with the day, month
                                // and year already in dateTime.
                                if (subnode.Name.Equals("Time"))
                                {
                                    string s = subnode.InnerText;
                                    string[] parts = s.Split(':', ':');
                                    if (parts.Length == 3)
                                    {
                                        try
                                        {
                                            int hour = Convert.ToInt32(parts[0]);
                                            int minute = Convert.ToInt32(parts[1]);
                                            int second = Convert.ToInt32(parts[2]);
                                            int day = eventRecord.dateTime.Day;
                                            int month = eventRecord.dateTime.Month;
                                            int year = eventRecord.dateTime.Year;
                                            // An hour of 24 or a minute of 60 makes this
                                            // constructor throw, which is reported only through
                                            // the error flag.
                                            eventRecord.dateTime = new DateTime(year, month, day, hour, minute, second);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                }

                                // Remote_record, Remote_serial and Remote_type describe the remote
                                // tied to the event. SaveBackupData writes them only when
                                // remoteRecord is above 0, so they may be absent; the fields then
                                // keep their starting values.
                                if (subnode.Name.Equals("Remote_record") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        eventRecord.remoteRecord = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                // Parsed as unsigned, the same way remote serials are read in the
                                // Remote_controller case.
                                if (subnode.Name.Equals("Remote_serial") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        eventRecord.remoteSerial = Convert.ToUInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }
                                // Cast to ERemoteType without checking the integer against the
                                // enum's names.
                                if (subnode.Name.Equals("Remote_type") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        eventRecord.remoteType = (ERemoteType)Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        backup.error = true;
                                    }
                                }

                                // An event holds one binding rather than a list, so a second
                                // Binding element replaces the first. BleOn is not read in this
                                // case, and enablesBle keeps its constructed value.
                                if (subnode.Name.Equals("Binding"))
                                {
                                    PrivozaButtonActionBindings buttonBinding = new PrivozaButtonActionBindings();
                                    foreach (XmlNode bindnode in subnode)
                                    {
                                        if (bindnode.Name.Equals("Button") && bindnode.InnerText.Length > 0)
                                        {
                                            try
                                            {
                                                buttonBinding.buttonNumber = Convert.ToInt32(bindnode.InnerText);
                                            }
                                            catch
                                            {
                                                backup.error = true;
                                            }
                                        }
                                        
                                        if (bindnode.Name.Equals("Channel"))
                                        {
                                            // Same channel rule as for remotes: numbers 1 to 4 map
                                            // to indices 0 to 3, and anything else is dropped.
                                            int number = -1;
                                            int action = 0;

                                            foreach (XmlNode channelnode in bindnode)
                                            {
                                                if (channelnode.Name.Equals("Number") && channelnode.InnerText.Length > 0)
                                                {
                                                    try
                                                    {
                                                        number = Convert.ToInt32(channelnode.InnerText) - 1;
                                                    }
                                                    catch
                                                    {
                                                        backup.error = true;
                                                    }

                                                }

                                                if (channelnode.Name.Equals("Action") && channelnode.InnerText.Length > 0)
                                                {
                                                    try
                                                    {
                                                        action = Convert.ToInt32(channelnode.InnerText);
                                                    }
                                                    catch
                                                    {
                                                        backup.error = true;
                                                    }
                                                }
                                            }
                                            if (number >= 0 && number < 4)
                                            {
                                                buttonBinding.channelAction[number] = action;
                                            }

                                        }
                                    }
                                    eventRecord.channelActions = buttonBinding;
                                }
                            }
                            // Events are keyed by their record number, so a repeated Record
                            // replaces the earlier event.
                            backup.events[eventRecord.record] = eventRecord;
                            break;
                        default:
                            break;
                    }
                }          
            }
            catch (Exception e)
            { 
                // Reached for a missing or unreadable file, malformed XML, or any throw the inner
                // handlers do not catch. Whatever was parsed before the failure stays in backup,
                // now marked with the error flag, and the method still returns normally.
                backup.error = true;
            }
            // The result may be partial. Callers must check the error flag, not only the content
            // flags, to know whether the read was complete.
            return backup;
        }



        /// <summary>
        /// Runs the same parse as ReadBackupData inside Task.Run on a thread-pool thread, so the
        /// calling thread is not blocked while the file is read. It uses the same backup, doc and
        /// currentFilePath fields and leaves them in the same state as the synchronous reader.
        /// </summary>
        public async Task<BackupData> ReadBackupDataAsync(string path)
        {
            // These two assignments run on the calling thread before the parse starts, so
            // GetCurrentPath already reports the new path while reading is still under way.
            backup = new BackupData();
            currentFilePath = path;
            // The lambda catches its own exceptions, so the awaited task completes normally even
            // when the file cannot be read. Failures show only through the error flag.
            await Task.Run(() =>
            {
                try
                {
                    doc = new XmlDocument();
                    doc.Load(path);
                    // As in the synchronous reader, each direct child of the root is dispatched by
                    // its exact element name, and unknown names are skipped.
                    foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                    {
                        switch (node.Name)
                        {
                            case "Basic":
                                backup.content |= BackupContent.BASIC_PROPERTIES;
                                foreach (XmlNode subnode in node)
                                {
                                    if (subnode.Name.Equals("Serial"))
                                        backup.basicProperties.serialNumber = subnode.InnerText;
                                    if (subnode.Name.Equals("Name"))
                                        backup.basicProperties.deviceName = subnode.InnerText;
                                    // Hex again: "FF" gives 255, while "10000" is 65536, which
                                    // overflows UInt16 and sets the error flag.
                                    if (subnode.Name.Equals("Galactic") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            backup.basicProperties.galacticCode = Convert.ToUInt16(subnode.InnerText, 16);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }

                                    if (subnode.Name.Equals("Global_lock"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            backup.basicProperties.globalRemotesAddingLock = true;
                                        else
                                            backup.basicProperties.globalRemotesAddingLock = false;
                                    }
                                    if (subnode.Name.Equals("Auto_time_change"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            backup.basicProperties.autoSummerTime = true;
                                        else
                                            backup.basicProperties.autoSummerTime = false;
                                    }
                                    if (subnode.Name.Equals("Auto_ble_off"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            backup.basicProperties.autoBleOff = true;
                                        else
                                            backup.basicProperties.autoBleOff = false;
                                    }
                                    // "2,05" becomes "2.05", which the invariant culture parses to
                                    // 2.05.
                                    if (subnode.Name.Equals("Firmware_version") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            string s = subnode.InnerText.Replace(',', '.');
                                            backup.basicProperties.firmwareVersion = Convert.ToDouble(s, CultureInfo.InvariantCulture);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                        
                                    }
                                }
                                break;
                            case "Output":
                                // Output fields missing from the element keep this new object's
                                // starting values.
                                PrivozaOutputChannelProperties properties = new PrivozaOutputChannelProperties();
                                backup.content |= BackupContent.OUTPUT_SETTINGS;
                                foreach (XmlNode subnode in node)
                                {
                                    if (subnode.Name.Equals("Number") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            properties.number = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Description"))
                                        properties.name = subnode.InnerText;
                                    if (subnode.Name.Equals("Mode"))
                                    {
                                        if (subnode.InnerText.Equals("Bistable"))
                                            properties.mode = (int)DeviceModes.Bistable;
                                        if (subnode.InnerText.Equals("Monostable"))
                                            properties.mode = (int)DeviceModes.Monostable;
                                        if (subnode.InnerText.Equals("Momentary"))
                                            properties.mode = (int)DeviceModes.Momentary;
                                    }
                                    if (subnode.Name.Equals("Activation_time") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            properties.activationTime = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Remember_state"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            properties.rememberOutState = true;
                                        else
                                            properties.rememberOutState = false;
                                    }
                                    if (subnode.Name.Equals("Double_press"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            properties.doubleClick = true;
                                        else
                                            properties.doubleClick = false;
                                    }
                                }
                                // Stored under the parsed number, replacing any earlier Output
                                // with that number. A throw from the indexer ends the loop through
                                // the outer catch.
                                backup.outChannelsSettings[properties.number] = properties;
                                break;
                            case "Remote_controller":
                                PrivozaRemoteRecord record = new PrivozaRemoteRecord();
                                backup.content |= BackupContent.REMOTES;
                                foreach (XmlNode subnode in node)
                                {
                                    if (subnode.Name.Equals("Record") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            // The record key for the remote, used below when it is
                                            // stored in backup.remotes.
                                            record.record = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Serial") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            // An unsigned parse, so a negative serial sets the
                                            // error flag and leaves serial unchanged.
                                            record.serial = Convert.ToUInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                        
                                    if (subnode.Name.Equals("Description"))
                                        record.description = subnode.InnerText;
                                    if (subnode.Name.Equals("Type"))
                                    {
                                        try
                                        {
                                            // No length check here either, so an empty Type
                                            // element sets the error flag.
                                            record.type = (ERemoteType)Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                        
                                    if (subnode.Name.Equals("Adding_lock"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            record.remoteAddingLock = true;
                                        else
                                            record.remoteAddingLock = false;
                                    }
                                    if (subnode.Name.Equals("Administrative_lock"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            record.administrativeLock = true;
                                        else
                                            record.administrativeLock = false;
                                    }
                                    if (subnode.Name.Equals("Binding"))
                                    {
                                        PrivozaButtonActionBindings buttonBinding = new PrivozaButtonActionBindings();
                                        foreach (XmlNode bindnode in subnode)
                                        {
                                            if (bindnode.Name.Equals("Button") && bindnode.InnerText.Length > 0)
                                            {
                                                try
                                                {
                                                    buttonBinding.buttonNumber = Convert.ToInt32(bindnode.InnerText);
                                                }
                                                catch
                                                {
                                                    backup.error = true;
                                                }
                                            }
                                            // Yes gives 1 and other non-empty text gives 0.
                                            if (bindnode.Name.Equals("BleOn") && bindnode.InnerText.Length > 0)
                                            {
                                                try
                                                {
                                                    if (bindnode.InnerText.Equals("Yes"))
                                                        buttonBinding.enablesBle = 1;
                                                    else
                                                        buttonBinding.enablesBle = 0;
                                                }
                                                catch
                                                {
                                                    backup.error = true;
                                                }
                                            }
                                            if (bindnode.Name.Equals("Channel"))
                                            {
                                                int number = -1;
                                                int action = 0;

                                                foreach (XmlNode channelnode in bindnode)
                                                {
                                                    if (channelnode.Name.Equals("Number") && channelnode.InnerText.Length > 0)
                                                    {
                                                        try
                                                        {
                                                            // "1" here becomes index 0. After the loop, the
                                                            // range check keeps only indices 0 to 3.
                                                            number = Convert.ToInt32(channelnode.InnerText) - 1;
                                                        }
                                                        catch
                                                        {
                                                            backup.error = true;
                                                        }

                                                    }

                                                    if (channelnode.Name.Equals("Action") && channelnode.InnerText.Length > 0)
                                                    {
                                                        try
                                                        {
                                                            action = Convert.ToInt32(channelnode.InnerText);
                                                        }
                                                        catch
                                                        {
                                                            backup.error = true;
                                                        }
                                                    }
                                                }
                                                // A Channel without a Number keeps -1 and is skipped
                                                // here.
                                                if (number >= 0 && number < 4)
                                                {
                                                    buttonBinding.channelAction[number] = action;
                                                }

                                            }
                                        }
                                        record.buttonsBindings.Add(buttonBinding);
                                    }
                                }
                                // Keyed by record number, so the last Remote_controller with a
                                // given Record wins.
                                backup.remotes[record.record] = record;
                                break;
                            case "Event":
                                PrivozaEventRecord eventRecord = new PrivozaEventRecord();
                                backup.content |= BackupContent.EVENTS;
                                foreach (XmlNode subnode in node)
                                {
                                    if (subnode.Name.Equals("Record") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            // The event's key for backup.events.
                                            eventRecord.record = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Type") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            eventRecord.type = (EEventType)Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Date"))
                                    {
                                        string s = subnode.InnerText;
                                        // Keeps the time of day already in dateTime. If a Time of
                                        // 23:59:58 came first, a later Date keeps 23:59:58.
                                        string[] parts = s.Split('.', '.');
                                        if (parts.Length == 3)
                                        {
                                            try
                                            {
                                                int day = Convert.ToInt32(parts[0]);
                                                int month = Convert.ToInt32(parts[1]);
                                                int year = Convert.ToInt32(parts[2]);
                                                int hour = eventRecord.dateTime.Hour;
                                                int minute = eventRecord.dateTime.Minute;
                                                int second = eventRecord.dateTime.Second;
                                                // An impossible date throws here and is reported
                                                // through the error flag; dateTime is not changed.
                                                eventRecord.dateTime = new DateTime(year, month, day, hour, minute, second);
                                            }
                                            catch
                                            {
                                                backup.error = true;
                                            }
                                        }
                                    }
                                    if (subnode.Name.Equals("Time"))
                                    {
                                        string s = subnode.InnerText;
                                        // Requires exactly three colon-separated parts; "12:30"
                                        // has two and is ignored without an error.
                                        string[] parts = s.Split(':', ':');
                                        if (parts.Length == 3)
                                        {
                                            try
                                            {
                                                int hour = Convert.ToInt32(parts[0]);
                                                int minute = Convert.ToInt32(parts[1]);
                                                int second = Convert.ToInt32(parts[2]);
                                                int day = eventRecord.dateTime.Day;
                                                int month = eventRecord.dateTime.Month;
                                                int year = eventRecord.dateTime.Year;
                                                // Keeps the date already in dateTime and replaces
                                                // only the time of day.
                                                eventRecord.dateTime = new DateTime(year, month, day, hour, minute, second);
                                            }
                                            catch
                                            {
                                                backup.error = true;
                                            }
                                        }
                                    }

                                    if (subnode.Name.Equals("Remote_record") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            eventRecord.remoteRecord = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Remote_serial") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            eventRecord.remoteSerial = Convert.ToUInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Remote_type") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            eventRecord.remoteType = (ERemoteType)Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            backup.error = true;
                                        }
                                    }

                                    // A single binding per event: a later Binding element replaces
                                    // this one, and BleOn is not read.
                                    if (subnode.Name.Equals("Binding"))
                                    {
                                        PrivozaButtonActionBindings buttonBinding = new PrivozaButtonActionBindings();
                                        foreach (XmlNode bindnode in subnode)
                                        {
                                            if (bindnode.Name.Equals("Button") && bindnode.InnerText.Length > 0)
                                            {
                                                try
                                                {
                                                    buttonBinding.buttonNumber = Convert.ToInt32(bindnode.InnerText);
                                                }
                                                catch
                                                {
                                                    backup.error = true;
                                                }
                                            }

                                            if (bindnode.Name.Equals("Channel"))
                                            {
                                                // Same -1 start, so a Channel with no Number never
                                                // reaches the array.
                                                int number = -1;
                                                int action = 0;

                                                foreach (XmlNode channelnode in bindnode)
                                                {
                                                    if (channelnode.Name.Equals("Number") && channelnode.InnerText.Length > 0)
                                                    {
                                                        try
                                                        {
                                                            number = Convert.ToInt32(channelnode.InnerText) - 1;
                                                        }
                                                        catch
                                                        {
                                                            backup.error = true;
                                                        }

                                                    }

                                                    if (channelnode.Name.Equals("Action") && channelnode.InnerText.Length > 0)
                                                    {
                                                        try
                                                        {
                                                            action = Convert.ToInt32(channelnode.InnerText);
                                                        }
                                                        catch
                                                        {
                                                            backup.error = true;
                                                        }
                                                    }
                                                }
                                                if (number >= 0 && number < 4)
                                                {
                                                    buttonBinding.channelAction[number] = action;
                                                }

                                            }
                                        }
                                        // Replaces any binding set by an earlier Binding element
                                        // in the same Event.
                                        eventRecord.channelActions = buttonBinding;
                                    }
                                }
                                backup.events[eventRecord.record] = eventRecord;
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch (Exception e)
                {
                    // The flag is set inside the task, so it is already visible when the caller
                    // resumes after the await.
                    backup.error = true;
                }
            });

            // Returned only after the task has finished, so the caller never sees data that is
            // still being filled.
            return backup;
        }




        /// <summary>
        /// Wczytuje dane w strukturyze BackupData
        /// </summary>
        /// <param name="path">ścieżka do pliku</param>
        /// <returns>Struktura z wczytanymi danymi</returns>
        public BackupData LoadDataFromFile(string path)
        {
            // A local document, so this reader changes neither doc nor currentFilePath. The edit
            // methods keep saving to the file loaded earlier.
            XmlDocument docFile = new XmlDocument();
            // A new BackupData for each call, shared with nothing else in the instance.
            BackupData fileBackup = new BackupData();
            try
            {
                docFile.Load(path);
                // Dispatches the root's direct children the same way ReadBackupData does, ignoring
                // unknown element names.
                foreach (XmlNode node in docFile.DocumentElement.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "Basic":
                            fileBackup.content |= BackupContent.BASIC_PROPERTIES;
                            foreach (XmlNode subnode in node)
                            {
                                if (subnode.Name.Equals("Serial"))
                                    fileBackup.basicProperties.serialNumber = subnode.InnerText;
                                if (subnode.Name.Equals("Name"))
                                    fileBackup.basicProperties.deviceName = subnode.InnerText;
                                if (subnode.Name.Equals("Galactic") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        // Hex parse: "0" gives 0, and "G1" is not hex, so it sets
                                        // fileBackup's error flag and parsing continues.
                                        fileBackup.basicProperties.galacticCode = Convert.ToUInt16(subnode.InnerText, 16);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }

                                if (subnode.Name.Equals("Global_lock"))
                                {
                                    // true only for the exact text Yes.
                                    if (subnode.InnerText.Equals("Yes"))
                                        fileBackup.basicProperties.globalRemotesAddingLock = true;
                                    else
                                        fileBackup.basicProperties.globalRemotesAddingLock = false;
                                }
                                if (subnode.Name.Equals("Auto_time_change"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        fileBackup.basicProperties.autoSummerTime = true;
                                    else
                                        fileBackup.basicProperties.autoSummerTime = false;
                                }
                                if (subnode.Name.Equals("Auto_ble_off"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        fileBackup.basicProperties.autoBleOff = true;
                                    else
                                        fileBackup.basicProperties.autoBleOff = false;
                                }
                                if (subnode.Name.Equals("Firmware_version") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        // Turns a decimal comma into a dot before the
                                        // invariant-culture parse, so "3,10" reads as 3.1.
                                        string s = subnode.InnerText.Replace(',', '.');
                                        fileBackup.basicProperties.firmwareVersion = Convert.ToDouble(s, CultureInfo.InvariantCulture);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }
                            }
                            break;
                        case "Output":
                            PrivozaOutputChannelProperties properties = new PrivozaOutputChannelProperties();
                            fileBackup.content |= BackupContent.OUTPUT_SETTINGS;
                            foreach (XmlNode subnode in node)
                            {
                                if (subnode.Name.Equals("Number") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        // The output's number, which selects its slot in
                                        // outChannelsSettings below.
                                        properties.number = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }
                                if (subnode.Name.Equals("Description"))
                                    properties.name = subnode.InnerText;
                                if (subnode.Name.Equals("Mode"))
                                {
                                    // An unrecognised word leaves mode unchanged and sets no
                                    // error.
                                    if (subnode.InnerText.Equals("Bistable"))
                                        properties.mode = (int)DeviceModes.Bistable;
                                    if (subnode.InnerText.Equals("Monostable"))
                                        properties.mode = (int)DeviceModes.Monostable;
                                    if (subnode.InnerText.Equals("Momentary"))
                                        properties.mode = (int)DeviceModes.Momentary;
                                }
                                if (subnode.Name.Equals("Activation_time") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        properties.activationTime = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }
                                if (subnode.Name.Equals("Remember_state"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        properties.rememberOutState = true;
                                    else
                                        properties.rememberOutState = false;
                                }
                                if (subnode.Name.Equals("Double_press"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        properties.doubleClick = true;
                                    else
                                        properties.doubleClick = false;
                                }
                            }
                            // A repeated Number replaces the earlier channel. A throw from the
                            // indexer stops the rest of the file through the outer catch.
                            fileBackup.outChannelsSettings[properties.number] = properties;
                            break;
                        case "Remote_controller":
                            PrivozaRemoteRecord record = new PrivozaRemoteRecord();
                            fileBackup.content |= BackupContent.REMOTES;
                            foreach (XmlNode subnode in node)
                            {
                                if (subnode.Name.Equals("Record") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        record.record = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }
                                if (subnode.Name.Equals("Serial") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        // Unsigned decimal, the value ModifyRemote later uses to
                                        // find this remote in its own tree.
                                        record.serial = Convert.ToUInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }

                                if (subnode.Name.Equals("Description"))
                                    record.description = subnode.InnerText;
                                if (subnode.Name.Equals("Type"))
                                {
                                    try
                                    {
                                        // Empty text reaches Convert.ToInt32 here and sets the
                                        // error flag.
                                        record.type = (ERemoteType)Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }

                                if (subnode.Name.Equals("Adding_lock"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        record.remoteAddingLock = true;
                                    else
                                        record.remoteAddingLock = false;
                                }
                                if (subnode.Name.Equals("Administrative_lock"))
                                {
                                    if (subnode.InnerText.Equals("Yes"))
                                        record.administrativeLock = true;
                                    else
                                        record.administrativeLock = false;
                                }
                                // Each Binding child adds one more entry to the remote's list.
                                if (subnode.Name.Equals("Binding"))
                                {
                                    PrivozaButtonActionBindings buttonBinding = new PrivozaButtonActionBindings();
                                    foreach (XmlNode bindnode in subnode)
                                    {
                                        if (bindnode.Name.Equals("Button") && bindnode.InnerText.Length > 0)
                                        {
                                            try
                                            {
                                                buttonBinding.buttonNumber = Convert.ToInt32(bindnode.InnerText);
                                            }
                                            catch
                                            {
                                                fileBackup.error = true;
                                            }
                                        }
                                        if (bindnode.Name.Equals("BleOn") && bindnode.InnerText.Length > 0)
                                        {
                                            try
                                            {
                                                // 1 for Yes and 0 for other non-empty text, mirrored
                                                // on save by the check against 1.
                                                if (bindnode.InnerText.Equals("Yes"))
                                                    buttonBinding.enablesBle = 1;
                                                else
                                                    buttonBinding.enablesBle = 0;
                                            }
                                            catch
                                            {
                                                fileBackup.error = true;
                                            }
                                        }
                                        if (bindnode.Name.Equals("Channel"))
                                        {
                                            int number = -1;
                                            int action = 0;

                                            foreach (XmlNode channelnode in bindnode)
                                            {
                                                if (channelnode.Name.Equals("Number") && channelnode.InnerText.Length > 0)
                                                {
                                                    try
                                                    {
                                                        // File channel "2" becomes array index 1.
                                                        number = Convert.ToInt32(channelnode.InnerText) - 1;
                                                    }
                                                    catch
                                                    {
                                                        fileBackup.error = true;
                                                    }

                                                }

                                                if (channelnode.Name.Equals("Action") && channelnode.InnerText.Length > 0)
                                                {
                                                    try
                                                    {
                                                        action = Convert.ToInt32(channelnode.InnerText);
                                                    }
                                                    catch
                                                    {
                                                        fileBackup.error = true;
                                                    }
                                                }
                                            }
                                            // Indices outside 0 to 3 are dropped silently.
                                            if (number >= 0 && number < 4)
                                            {
                                                buttonBinding.channelAction[number] = action;
                                            }

                                        }
                                    }
                                    record.buttonsBindings.Add(buttonBinding);
                                }
                            }
                            // The last Remote_controller with a given Record wins.
                            fileBackup.remotes[record.record] = record;
                            break;
                        case "Event":
                            PrivozaEventRecord eventRecord = new PrivozaEventRecord();
                            fileBackup.content |= BackupContent.EVENTS;
                            foreach (XmlNode subnode in node)
                            {
                                if (subnode.Name.Equals("Record") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        eventRecord.record = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }
                                if (subnode.Name.Equals("Type") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        // Cast to EEventType without range checking.
                                        eventRecord.type = (EEventType)Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }
                                if (subnode.Name.Equals("Date"))
                                {
                                    string s = subnode.InnerText;
                                    // Three dot-separated parts are required; other counts are
                                    // ignored without an error.
                                    string[] parts = s.Split('.', '.');
                                    if (parts.Length == 3)
                                    {
                                        try
                                        {
                                            int day = Convert.ToInt32(parts[0]);
                                            int month = Convert.ToInt32(parts[1]);
                                            int year = Convert.ToInt32(parts[2]);
                                            int hour = eventRecord.dateTime.Hour;
                                            int minute = eventRecord.dateTime.Minute;
                                            int second = eventRecord.dateTime.Second;
                                            // Merges the parsed date with the current time of day;
                                            // invalid dates are reported through fileBackup.error.
                                            eventRecord.dateTime = new DateTime(year, month, day, hour, minute, second);
                                        }
                                        catch
                                        {
                                            fileBackup.error= true;
                                        }
                                    }
                                }
                                if (subnode.Name.Equals("Time"))
                                {
                                    string s = subnode.InnerText;
                                    // Three colon-separated parts are required; "07:15:00" gives
                                    // 7, 15 and 0.
                                    string[] parts = s.Split(':', ':');
                                    if (parts.Length == 3)
                                    {
                                        try
                                        {
                                            int hour = Convert.ToInt32(parts[0]);
                                            int minute = Convert.ToInt32(parts[1]);
                                            int second = Convert.ToInt32(parts[2]);
                                            int day = eventRecord.dateTime.Day;
                                            int month = eventRecord.dateTime.Month;
                                            int year = eventRecord.dateTime.Year;
                                            // Merges the parsed time with the current date in
                                            // dateTime.
                                            eventRecord.dateTime = new DateTime(year, month, day, hour, minute, second);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }
                                }

                                if (subnode.Name.Equals("Remote_record") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        eventRecord.remoteRecord = Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }
                                if (subnode.Name.Equals("Remote_serial") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        eventRecord.remoteSerial = Convert.ToUInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }
                                if (subnode.Name.Equals("Remote_type") && subnode.InnerText.Length > 0)
                                {
                                    try
                                    {
                                        eventRecord.remoteType = (ERemoteType)Convert.ToInt32(subnode.InnerText);
                                    }
                                    catch
                                    {
                                        fileBackup.error = true;
                                    }
                                }

                                // One binding per event; a later Binding element overwrites this
                                // one.
                                if (subnode.Name.Equals("Binding"))
                                {
                                    PrivozaButtonActionBindings buttonBinding = new PrivozaButtonActionBindings();
                                    foreach (XmlNode bindnode in subnode)
                                    {
                                        if (bindnode.Name.Equals("Button") && bindnode.InnerText.Length > 0)
                                        {
                                            try
                                            {
                                                buttonBinding.buttonNumber = Convert.ToInt32(bindnode.InnerText);
                                            }
                                            catch
                                            {
                                                fileBackup.error = true;
                                            }
                                        }

                                        if (bindnode.Name.Equals("Channel"))
                                        {
                                            int number = -1;
                                            int action = 0;

                                            foreach (XmlNode channelnode in bindnode)
                                            {
                                                if (channelnode.Name.Equals("Number") && channelnode.InnerText.Length > 0)
                                                {
                                                    try
                                                    {
                                                        number = Convert.ToInt32(channelnode.InnerText) - 1;
                                                    }
                                                    catch
                                                    {
                                                        fileBackup.error = true;
                                                    }

                                                }

                                                if (channelnode.Name.Equals("Action") && channelnode.InnerText.Length > 0)
                                                {
                                                    try
                                                    {
                                                        action = Convert.ToInt32(channelnode.InnerText);
                                                    }
                                                    catch
                                                    {
                                                        fileBackup.error = true;
                                                    }
                                                }
                                            }
                                            // Only channels 1 to 4 from the file are kept.
                                            if (number >= 0 && number < 4)
                                            {
                                                buttonBinding.channelAction[number] = action;
                                            }

                                        }
                                    }
                                    // Assigned after the Binding's children are read, replacing
                                    // any earlier binding.
                                    eventRecord.channelActions = buttonBinding;
                                }
                            }
                            fileBackup.events[eventRecord.record] = eventRecord;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Any unhandled failure marks the result but still returns whatever was parsed
                // before it.
                fileBackup.error = true;
            }
            // Callers should check fileBackup.error to tell a full read from a partial one.
            return fileBackup;
        }

        /// <summary>
        /// Asynchroniczne wczytanie danych z pliku.
        /// </summary>
        /// <param name="path">Ścieżka do pliku.</param>
        /// <returns>Odczytane z pliku dane.</returns>
        public async Task<BackupData> LoadDataFromFileAsync(string path)
        {
            // Created on the calling thread and filled inside Task.Run. Like LoadDataFromFile,
            // this method never touches doc, backup or currentFilePath.
            XmlDocument docFile = new XmlDocument();
            BackupData fileBackup = new BackupData();
            // The lambda traps every exception itself, so awaiting never throws for a bad file.
            await Task.Run(() =>
            {
                try
                {
                    docFile.Load(path);
                    // Each direct child of the root is dispatched by its exact name.
                    foreach (XmlNode node in docFile.DocumentElement.ChildNodes)
                    {
                        switch (node.Name)
                        {
                            case "Basic":
                                fileBackup.content |= BackupContent.BASIC_PROPERTIES;
                                foreach (XmlNode subnode in node)
                                {
                                    if (subnode.Name.Equals("Serial"))
                                        fileBackup.basicProperties.serialNumber = subnode.InnerText;
                                    if (subnode.Name.Equals("Name"))
                                        fileBackup.basicProperties.deviceName = subnode.InnerText;
                                    if (subnode.Name.Equals("Galactic") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            // Hex text such as "ABCD" gives 43981; text that is
                                            // not hex sets the error flag.
                                            fileBackup.basicProperties.galacticCode = Convert.ToUInt16(subnode.InnerText, 16);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }

                                    if (subnode.Name.Equals("Global_lock"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            fileBackup.basicProperties.globalRemotesAddingLock = true;
                                        else
                                            fileBackup.basicProperties.globalRemotesAddingLock = false;
                                    }
                                    if (subnode.Name.Equals("Auto_time_change"))
                                    {
                                        // Yes-or-false rule for autoSummerTime.
                                        if (subnode.InnerText.Equals("Yes"))
                                            fileBackup.basicProperties.autoSummerTime = true;
                                        else
                                            fileBackup.basicProperties.autoSummerTime = false;
                                    }
                                    if (subnode.Name.Equals("Auto_ble_off"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            fileBackup.basicProperties.autoBleOff = true;
                                        else
                                            fileBackup.basicProperties.autoBleOff = false;
                                    }
                                    if (subnode.Name.Equals("Firmware_version") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            // Comma-to-dot replacement before the invariant parse.
                                            string s = subnode.InnerText.Replace(',', '.');
                                            fileBackup.basicProperties.firmwareVersion = Convert.ToDouble(s, CultureInfo.InvariantCulture);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }
                                }
                                break;
                            case "Output":
                                // Missing Output children leave this object's starting values in
                                // place.
                                PrivozaOutputChannelProperties properties = new PrivozaOutputChannelProperties();
                                fileBackup.content |= BackupContent.OUTPUT_SETTINGS;
                                foreach (XmlNode subnode in node)
                                {
                                    if (subnode.Name.Equals("Number") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            properties.number = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Description"))
                                        properties.name = subnode.InnerText;
                                    if (subnode.Name.Equals("Mode"))
                                    {
                                        if (subnode.InnerText.Equals("Bistable"))
                                            properties.mode = (int)DeviceModes.Bistable;
                                        if (subnode.InnerText.Equals("Monostable"))
                                            properties.mode = (int)DeviceModes.Monostable;
                                        if (subnode.InnerText.Equals("Momentary"))
                                            properties.mode = (int)DeviceModes.Momentary;
                                    }
                                    if (subnode.Name.Equals("Activation_time") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            properties.activationTime = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Remember_state"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            properties.rememberOutState = true;
                                        else
                                            properties.rememberOutState = false;
                                    }
                                    if (subnode.Name.Equals("Double_press"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            properties.doubleClick = true;
                                        else
                                            properties.doubleClick = false;
                                    }
                                }
                                // Keyed by channel number, so the last duplicate wins.
                                fileBackup.outChannelsSettings[properties.number] = properties;
                                break;
                            case "Remote_controller":
                                PrivozaRemoteRecord record = new PrivozaRemoteRecord();
                                fileBackup.content |= BackupContent.REMOTES;
                                foreach (XmlNode subnode in node)
                                {
                                    if (subnode.Name.Equals("Record") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            record.record = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Serial") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            record.serial = Convert.ToUInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }

                                    if (subnode.Name.Equals("Description"))
                                        record.description = subnode.InnerText;
                                    if (subnode.Name.Equals("Type"))
                                    {
                                        try
                                        {
                                            // An empty Type sets the error flag because this
                                            // branch checks no length.
                                            record.type = (ERemoteType)Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }

                                    if (subnode.Name.Equals("Adding_lock"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            record.remoteAddingLock = true;
                                        else
                                            record.remoteAddingLock = false;
                                    }
                                    if (subnode.Name.Equals("Administrative_lock"))
                                    {
                                        if (subnode.InnerText.Equals("Yes"))
                                            record.administrativeLock = true;
                                        else
                                            record.administrativeLock = false;
                                    }
                                    if (subnode.Name.Equals("Binding"))
                                    {
                                        PrivozaButtonActionBindings buttonBinding = new PrivozaButtonActionBindings();
                                        foreach (XmlNode bindnode in subnode)
                                        {
                                            if (bindnode.Name.Equals("Button") && bindnode.InnerText.Length > 0)
                                            {
                                                try
                                                {
                                                    buttonBinding.buttonNumber = Convert.ToInt32(bindnode.InnerText);
                                                }
                                                catch
                                                {
                                                    fileBackup.error = true;
                                                }
                                            }
                                            if (bindnode.Name.Equals("BleOn") && bindnode.InnerText.Length > 0)
                                            {
                                                try
                                                {
                                                    // Yes gives 1, anything else non-empty gives 0.
                                                    if (bindnode.InnerText.Equals("Yes"))
                                                        buttonBinding.enablesBle = 1;
                                                    else
                                                        buttonBinding.enablesBle = 0;
                                                }
                                                catch
                                                {
                                                    fileBackup.error = true;
                                                }
                                            }
                                            if (bindnode.Name.Equals("Channel"))
                                            {
                                                int number = -1;
                                                int action = 0;

                                                foreach (XmlNode channelnode in bindnode)
                                                {
                                                    if (channelnode.Name.Equals("Number") && channelnode.InnerText.Length > 0)
                                                    {
                                                        try
                                                        {
                                                            // 1-based file number to 0-based index.
                                                            number = Convert.ToInt32(channelnode.InnerText) - 1;
                                                        }
                                                        catch
                                                        {
                                                            fileBackup.error = true;
                                                        }

                                                    }

                                                    if (channelnode.Name.Equals("Action") && channelnode.InnerText.Length > 0)
                                                    {
                                                        try
                                                        {
                                                            action = Convert.ToInt32(channelnode.InnerText);
                                                        }
                                                        catch
                                                        {
                                                            fileBackup.error = true;
                                                        }
                                                    }
                                                }
                                                // Keeps only indices 0 to 3.
                                                if (number >= 0 && number < 4)
                                                {
                                                    buttonBinding.channelAction[number] = action;
                                                }

                                            }
                                        }
                                        record.buttonsBindings.Add(buttonBinding);
                                    }
                                }
                                // Keyed by record number.
                                fileBackup.remotes[record.record] = record;
                                break;
                            case "Event":
                                PrivozaEventRecord eventRecord = new PrivozaEventRecord();
                                fileBackup.content |= BackupContent.EVENTS;
                                foreach (XmlNode subnode in node)
                                {
                                    if (subnode.Name.Equals("Record") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            eventRecord.record = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Type") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            eventRecord.type = (EEventType)Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Date"))
                                    {
                                        string s = subnode.InnerText;
                                        // Split on dots into day, month and year.
                                        string[] parts = s.Split('.', '.');
                                        if (parts.Length == 3)
                                        {
                                            try
                                            {
                                                int day = Convert.ToInt32(parts[0]);
                                                int month = Convert.ToInt32(parts[1]);
                                                int year = Convert.ToInt32(parts[2]);
                                                int hour = eventRecord.dateTime.Hour;
                                                int minute = eventRecord.dateTime.Minute;
                                                int second = eventRecord.dateTime.Second;
                                                // Keeps the hour, minute and second already in
                                                // dateTime.
                                                eventRecord.dateTime = new DateTime(year, month, day, hour, minute, second);
                                            }
                                            catch
                                            {
                                                fileBackup.error = true;
                                            }
                                        }
                                    }
                                    if (subnode.Name.Equals("Time"))
                                    {
                                        string s = subnode.InnerText;
                                        // Split on colons into hour, minute and second.
                                        string[] parts = s.Split(':', ':');
                                        if (parts.Length == 3)
                                        {
                                            try
                                            {
                                                int hour = Convert.ToInt32(parts[0]);
                                                int minute = Convert.ToInt32(parts[1]);
                                                int second = Convert.ToInt32(parts[2]);
                                                int day = eventRecord.dateTime.Day;
                                                int month = eventRecord.dateTime.Month;
                                                int year = eventRecord.dateTime.Year;
                                                // Keeps the day, month and year already in dateTime.
                                                eventRecord.dateTime = new DateTime(year, month, day, hour, minute, second);
                                            }
                                            catch
                                            {
                                                fileBackup.error = true;
                                            }
                                        }
                                    }

                                    if (subnode.Name.Equals("Remote_record") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            eventRecord.remoteRecord = Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Remote_serial") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            eventRecord.remoteSerial = Convert.ToUInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }
                                    if (subnode.Name.Equals("Remote_type") && subnode.InnerText.Length > 0)
                                    {
                                        try
                                        {
                                            eventRecord.remoteType = (ERemoteType)Convert.ToInt32(subnode.InnerText);
                                        }
                                        catch
                                        {
                                            fileBackup.error = true;
                                        }
                                    }

                                    if (subnode.Name.Equals("Binding"))
                                    {
                                        // A single bindings object for the event, without BleOn.
                                        PrivozaButtonActionBindings buttonBinding = new PrivozaButtonActionBindings();
                                        foreach (XmlNode bindnode in subnode)
                                        {
                                            if (bindnode.Name.Equals("Button") && bindnode.InnerText.Length > 0)
                                            {
                                                try
                                                {
                                                    buttonBinding.buttonNumber = Convert.ToInt32(bindnode.InnerText);
                                                }
                                                catch
                                                {
                                                    fileBackup.error = true;
                                                }
                                            }

                                            if (bindnode.Name.Equals("Channel"))
                                            {
                                                int number = -1;
                                                int action = 0;

                                                foreach (XmlNode channelnode in bindnode)
                                                {
                                                    if (channelnode.Name.Equals("Number") && channelnode.InnerText.Length > 0)
                                                    {
                                                        try
                                                        {
                                                            number = Convert.ToInt32(channelnode.InnerText) - 1;
                                                        }
                                                        catch
                                                        {
                                                            fileBackup.error = true;
                                                        }

                                                    }

                                                    if (channelnode.Name.Equals("Action") && channelnode.InnerText.Length > 0)
                                                    {
                                                        try
                                                        {
                                                            action = Convert.ToInt32(channelnode.InnerText);
                                                        }
                                                        catch
                                                        {
                                                            fileBackup.error = true;
                                                        }
                                                    }
                                                }
                                                // A channel number outside 1 to 4 is dropped.
                                                if (number >= 0 && number < 4)
                                                {
                                                    buttonBinding.channelAction[number] = action;
                                                }

                                            }
                                        }
                                        // Replaces any binding from an earlier Binding element.
                                        eventRecord.channelActions = buttonBinding;
                                    }
                                }
                                fileBackup.events[eventRecord.record] = eventRecord;
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Reports the failure through the flag; the task still completes normally.
                    fileBackup.error = true;
                }
            }
            );
            
            // Returned after the task ends, with error set if anything failed.
            return fileBackup;
        }


        /// <summary>
        /// Zapisuje do pliku xml. Tworzony jest nowy plik
        /// </summary>
        /// <param name="path">Ściezka do pliku</param>
        /// <param name="backupData">Data do zapisania</param>
        /// <param name="saveAndLoad">Po zapisaniu pliku od razu go wczytaj (aktualizuj wczytaną bazę danych)</param>
        public void SaveBackupData(string path, BackupData backupData, bool saveAndLoad = false)
        {
            // Shared scratch text for each Yes/No or mode word, reassigned before every use.
            string value = "";
            // The tree that is written to disk. It is kept separate from doc, which is only
            // replaced when saveAndLoad is true.
            XmlDocument docFile = new XmlDocument();
            // With saveAndLoad, this instance switches to the new file. From then on the edit
            // methods change a tree built from this content and save to this path.
            if (saveAndLoad)
            {
                // Only allocated here; it receives the content further down, through LoadXml,
                // after the whole string has been built.
                doc = new XmlDocument();
                currentFilePath = path;
            }
            // The file starts with an XML declaration and an XML comment, and the rest is built by
            // string concatenation. Text values become part of the markup directly, except the
            // names and descriptions wrapped in CDATA sections.
            string content = "<?xml version = \"1.0\" ?><!-- Plik kopii zapasowej progarmu Privoza radio control. Nie należy modyfikować ręcznie zawartości pliku (chyba, że wiesz co robisz) --> ";
            content += "<Backup>";
            // A section is written only when its content flag is set. Basic, Output,
            // Remote_controller and Event come in that order, and every reader accepts them in any
            // order.
            if ((backupData.content & BackupContent.BASIC_PROPERTIES) != 0)
            {
                content += "<Basic>";
                // The device serial is inserted as plain text, without a CDATA wrapper.
                content += "<Serial>" + backupData.basicProperties.serialNumber + "</Serial>";
                // CDATA lets a device name contain characters such as & or < without escaping; the
                // readers take it back through InnerText.
                content += "<Name><![CDATA[" + backupData.basicProperties.deviceName + "]]></Name>";
                // Uppercase hex without padding, so 0xAF becomes "AF" and 0x1A2F becomes "1A2F".
                // The readers parse base 16, so it round-trips; ModifyBasicSettings pads to four
                // digits instead ("00AF"), which reads back to the same number.
                content += "<Galactic>" + backupData.basicProperties.galacticCode.ToString("X") + "</Galactic>";
                // Written as Yes or No, matching the readers' exact Yes test.
                if (backupData.basicProperties.globalRemotesAddingLock) value = "Yes"; else value = "No";
                content += "<Global_lock>" + value + "</Global_lock>";
                if(backupData.basicProperties.autoSummerTime)
                    value = "Yes";
                else
                    value = "No";
                content += "<Auto_time_change>" + value + "</Auto_time_change>";
                if(backupData.basicProperties.autoBleOff)
                    value = "Yes";
                else
                    value = "No";
                content += "<Auto_ble_off>" + value + "</Auto_ble_off>";
                // Two decimals, with any culture comma turned into a dot, so the file always holds
                // the dot form: 1.5 becomes "1.50". The reader parses it in the invariant culture.
                value = backupData.basicProperties.firmwareVersion.ToString("F2");
                value = value.Replace(',', '.');
                content += "<Firmware_version>" + value + "</Firmware_version>";
                content += "</Basic>";
            }
            if ((backupData.content & BackupContent.OUTPUT_SETTINGS) != 0)
            {
                // Writes one Output element per entry that GetOutputChannelsList returns, in that
                // order.
                foreach(PrivozaOutputChannelProperties property in backupData.GetOutputChannelsList())
                {
                    content += "<Output>";
                    content += "<Number>" + property.number.ToString() + "</Number>";
                    // The channel name goes in CDATA, like the device name.
                    content += "<Description><![CDATA["+property.name+"]]></Description>";
                    
                    // Maps the int mode back to the word the readers accept: Bistable, Monostable
                    // or Momentary.
                    if (property.mode == (int)DeviceModes.Bistable)
                        value = "Bistable";
                    else
                        if(property.mode == (int)DeviceModes.Monostable)
                            value = "Monostable";
                        else
                            if (property.mode == (int)DeviceModes.Momentary)
                                value = "Momentary";
                    content += "<Mode>" + value + "</Mode>";
                    // Written as a plain integer in the current culture's ToString form.
                    content += "<Activation_time>" + property.activationTime.ToString() + "</Activation_time>";
                    if (property.rememberOutState) value = "Yes"; else value = "No";
                    content += "<Remember_state>" + value + "</Remember_state>";
                    if (property.doubleClick) value = "Yes"; else value = "No";
                    content += "<Double_press>" + value + "</Double_press>";
                    content += "</Output>";
                }
            }
            if ((backupData.content & BackupContent.REMOTES) != 0)
            {
                // One Remote_controller element per remote from GetRemotesList.
                foreach(PrivozaRemoteRecord remote in backupData.GetRemotesList())
                {
                    content += "<Remote_controller>";
                    content += "<Record>" + remote.record.ToString() + "</Record>";
                    content += "<Serial>" + remote.serial.ToString() + "</Serial>";
                    // The remote description is wrapped in CDATA.
                    content += "<Description><![CDATA["+remote.description+"]]></Description>";
                    // The enum is written as its integer value, which the readers cast back to
                    // ERemoteType.
                    content += "<Type>" + ((int)remote.type).ToString() + "</Type>";

                    if (remote.remoteAddingLock) value = "Yes"; else value = "No";
                    content += "<Adding_lock>" + value + "</Adding_lock>";

                    if (remote.administrativeLock) value = "Yes"; else value = "No";
                    content += "<Administrative_lock>" + value + "</Administrative_lock>";

                    // Every binding is written, including several for the same button.
                    foreach (PrivozaButtonActionBindings buttonActionBindings in remote.buttonsBindings)
                    {
                        content += "<Binding>";
                        content += "<Button>" + buttonActionBindings.buttonNumber.ToString() + "</Button>";

                        // Only an enablesBle value of exactly 1 is written as Yes.
                        if (buttonActionBindings.enablesBle == 1) value = "Yes"; else value = "No";
                        content += "<BleOn>" + value + "</BleOn>";

                        // Channels with action 0 get no element, so a binding with all four
                        // actions at 0 holds only Button and BleOn.
                        for (int i=0;i<4;i++)
                        {
                            if(buttonActionBindings.channelAction[i] != 0)
                            {
                                content += "<Channel>";
                                // Index i is written as i + 1, so index 0 becomes "1". The readers
                                // subtract 1 again.
                                content += "<Number>" + (i + 1).ToString() + "</Number>";
                                content += "<Action>" + buttonActionBindings.channelAction[i].ToString() + "</Action>";
                                content += "</Channel>";
                            }
                        }
                        content += "</Binding>";
                    }
                    content += "</Remote_controller>";
                }
                    
            }
            if ((backupData.content & BackupContent.EVENTS) != 0)
            {
                // One Event element per entry from GetEventsList.
                foreach(PrivozaEventRecord eventRecord in backupData.GetEventsList())
                {
                    content += "<Event>";
                    content += "<Record>" + eventRecord.record.ToString() + "</Record>";
                    content += "<Type>" + ((int)eventRecord.type).ToString() + "</Type>";
                    // Zero-padded day, month and four-digit year joined by dots. This is the
                    // three-part form the readers split on dots.
                    value = eventRecord.dateTime.Day.ToString("D2") + "." + eventRecord.dateTime.Month.ToString("D2") + "." + eventRecord.dateTime.Year.ToString("D4");
                    content += "<Date>" + value + "</Date>";
                    // Zero-padded time, so 9:05:03 becomes "09:05:03".
                    value = eventRecord.dateTime.Hour.ToString("D2") + ":" + eventRecord.dateTime.Minute.ToString("D2") + ":" + eventRecord.dateTime.Second.ToString("D2");
                    content += "<Time>" + value + "</Time>";

                    // Remote details and the event's binding are written only when remoteRecord is
                    // above 0. For other events, reading back leaves those fields at their
                    // starting values.
                    if (eventRecord.remoteRecord > 0)
                    {
                        content += "<Remote_record>" + eventRecord.remoteRecord.ToString() + "</Remote_record>";
                        content += "<Remote_serial>" + eventRecord.remoteSerial.ToString() + "</Remote_serial>";
                        content += "<Remote_type>" + ((int)eventRecord.remoteType).ToString() + "</Remote_type>";
                        // The event binding is written without BleOn, matching the readers, which
                        // do not read it for events.
                        content += "<Binding>";
                        content += "<Button>" + eventRecord.channelActions.buttonNumber.ToString() + "</Button>";
                        // Same rule as for remotes: only non-zero actions get a Channel element,
                        // numbered from 1.
                        for (int i = 0; i < 4; i++)
                        {
                            if (eventRecord.channelActions.channelAction[i] != 0)
                            {
                                content += "<Channel>";
                                content += "<Number>" + (i + 1).ToString() + "</Number>";
                                content += "<Action>" + eventRecord.channelActions.channelAction[i].ToString() + "</Action>";
                                content += "</Channel>";
                            }
                        }
                        content += "</Binding>";
                    }

                    content += "</Event>";
                }
            }

            // Closes the root element opened as <Backup>.
            content += "</Backup>";
            // LoadXml parses the whole string before anything is written. If it throws, the
            // exception leaves the method before the file is touched, because the try below covers
            // only the save.
            docFile.LoadXml(content);
            
            // doc gets its own parse of the same text, so it matches the file about to be written,
            // and later edits to doc do not affect docFile.
            if (saveAndLoad)
                doc.LoadXml(content);
            // A write error sets backupData.error, which the callers check.
            try
            {
                docFile.Save(path);
                // A successful save clears the flag, so a BackupData carrying an error from a
                // partial read reports false afterwards.
                backupData.error = false;
            }
            catch
            {
                backupData.error = true;
            }
        }
        /// <summary>
        /// Dodaj pilot do kopii
        /// </summary>
        /// <param name="remotes">Dodawane rejestry</param>
        public void AddRemote(List<PrivozaRemoteRecord> remotes)
        {
            // New remotes are appended under the root, after any existing Output or Event
            // elements. The readers accept that order.
            XmlNode remotesNode = doc.DocumentElement;
            // Each remote becomes one new element. An empty list adds nothing, but the file is
            // still saved below.
            foreach(PrivozaRemoteRecord remote in remotes)
            {
                // The element mirrors SaveBackupData's Remote_controller layout, so the readers
                // parse it the same way.
                XmlElement remoteElement = doc.CreateElement("Remote_controller");

                XmlElement el = doc.CreateElement("Record");
                el.InnerText = remote.record.ToString();
                remoteElement.AppendChild(el);

                el = doc.CreateElement("Serial");
                el.InnerText = remote.serial.ToString();
                remoteElement.AppendChild(el);

                el = doc.CreateElement("Description");
                // Here the description is set through InnerText, which XmlDocument escapes, rather
                // than through CDATA; both forms read back the same through InnerText.
                el.InnerText = remote.description;
                remoteElement.AppendChild(el);

                el = doc.CreateElement("Type");
                el.InnerText = ((int)remote.type).ToString();
                remoteElement.AppendChild(el);

                el = doc.CreateElement("Adding_lock");
                if (remote.remoteAddingLock)
                    el.InnerText = "Yes";
                else
                    el.InnerText = "No";
                remoteElement.AppendChild(el);

                el = doc.CreateElement("Administrative_lock");
                if (remote.administrativeLock)
                    el.InnerText = "Yes";
                else
                    el.InnerText = "No";
                remoteElement.AppendChild(el);

                // The loop variable holds one button binding, not a remote record.
                foreach(PrivozaButtonActionBindings record in remote.buttonsBindings)
                {
                    el = doc.CreateElement("Binding");
                    XmlElement el_in = doc.CreateElement("Button");
                    el_in.InnerText = record.buttonNumber.ToString();
                    el.AppendChild(el_in);

                    el_in = doc.CreateElement("BleOn");
                    // Yes only when enablesBle is exactly 1.
                    if (record.enablesBle == 1) el_in.InnerText = "Yes"; else el_in.InnerText = "No";
                    el.AppendChild(el_in);

                    // Walks the whole channelAction array, where SaveBackupData stops at four. The
                    // readers keep only channels 1 to 4.
                    for(int i=0;i<record.channelAction.Length;i++)
                    {
                        if(record.channelAction[i] != 0)
                        {
                            el_in = doc.CreateElement("Channel");
                            XmlElement el_in_in = doc.CreateElement("Number");
                            // Written 1-based, as the readers expect.
                            el_in_in.InnerText = (i + 1).ToString();
                            el_in.AppendChild(el_in_in);
                            el_in_in = doc.CreateElement("Action");
                            el_in_in.InnerText = record.channelAction[i].ToString();
                            el_in.AppendChild(el_in_in);
                            el.AppendChild(el_in);
                        }
                    }
                    remoteElement.AppendChild(el);
                }
                // An existing Remote_controller with the same Record or Serial is left in place.
                // On the next read, the later element wins under that record key.
                remotesNode.AppendChild(remoteElement);
            }
            // Saves the whole tree to currentFilePath, overwriting the file.
            doc.Save(currentFilePath);
        }

        /// <summary>
        /// Updates remotes in doc by serial number and then saves once. A serial matching exactly
        /// one element is rewritten in place, a serial with no match is appended as a new element,
        /// and a serial matching several elements is left alone.
        /// </summary>
        public void ModifyRemote(List<PrivozaRemoteRecord> remotes)
        {
            foreach (PrivozaRemoteRecord remote in remotes)
            {
                XmlNodeList nodeList;
                XmlNode root = doc.DocumentElement;
                // XPath selects Remote_controller elements anywhere under the root whose Serial
                // child text equals the decimal serial. Serial 123456 gives
                // descendant::Remote_controller[Serial='123456'].
                nodeList = root.SelectNodes("descendant::Remote_controller[Serial='" + remote.serial.ToString() + "']");
                // Exactly one match is updated in place, which keeps its position in the file.
                if (nodeList.Count == 1)    //zmień rejestr
                {
                    // RemoveAll drops every child and attribute of the element. All of them,
                    // including Record and Serial, are then rebuilt from the remote.
                    nodeList[0].RemoveAll();

                    XmlElement el = doc.CreateElement("Record");
                    el.InnerText = remote.record.ToString();
                    nodeList[0].AppendChild(el);

                    el = doc.CreateElement("Serial");
                    el.InnerText = remote.serial.ToString();
                    nodeList[0].AppendChild(el);

                    // The description goes through InnerText here, not CDATA.
                    el = doc.CreateElement("Description");
                    el.InnerText = remote.description;
                    nodeList[0].AppendChild(el);

                    el = doc.CreateElement("Type");
                    el.InnerText = ((int)remote.type).ToString();
                    nodeList[0].AppendChild(el);

                    el = doc.CreateElement("Adding_lock");
                    if (remote.remoteAddingLock)
                        el.InnerText = "Yes";
                    else
                        el.InnerText = "No";
                    nodeList[0].AppendChild(el);

                    el = doc.CreateElement("Administrative_lock");
                    if (remote.administrativeLock)
                        el.InnerText = "Yes";
                    else
                        el.InnerText = "No";
                    nodeList[0].AppendChild(el);

                    // The bindings are rebuilt entirely from the remote's current list, so
                    // bindings removed from the list disappear from the file.
                    foreach (PrivozaButtonActionBindings record in remote.buttonsBindings)
                    {
                        el = doc.CreateElement("Binding");
                        XmlElement el_in = doc.CreateElement("Button");
                        el_in.InnerText = record.buttonNumber.ToString();
                        el.AppendChild(el_in);

                        el_in = doc.CreateElement("BleOn");
                        if (record.enablesBle == 1) el_in.InnerText = "Yes"; else el_in.InnerText = "No";
                        el.AppendChild(el_in);

                        for (int i = 0; i < record.channelAction.Length; i++)
                        {
                            if (record.channelAction[i] != 0)
                            {
                                el_in = doc.CreateElement("Channel");
                                XmlElement el_in_in = doc.CreateElement("Number");
                                el_in_in.InnerText = (i + 1).ToString();
                                el_in.AppendChild(el_in_in);
                                el_in_in = doc.CreateElement("Action");
                                el_in_in.InnerText = record.channelAction[i].ToString();
                                el_in.AppendChild(el_in_in);
                                el.AppendChild(el_in);
                            }
                        }
                        nodeList[0].AppendChild(el);
                    }


                }
                else
                {
                    // With no match, the remote is appended as a new element with the same layout
                    // as AddRemote uses.
                    if (nodeList.Count == 0)  //brak rekordu w pliku - nowy rekord
                    {
                        XmlElement remoteElement = doc.CreateElement("Remote_controller");

                        XmlElement el = doc.CreateElement("Record");
                        el.InnerText = remote.record.ToString();
                        remoteElement.AppendChild(el);

                        el = doc.CreateElement("Serial");
                        el.InnerText = remote.serial.ToString();
                        remoteElement.AppendChild(el);

                        el = doc.CreateElement("Description");
                        el.InnerText = remote.description;
                        remoteElement.AppendChild(el);

                        el = doc.CreateElement("Type");
                        el.InnerText = ((int)remote.type).ToString();
                        remoteElement.AppendChild(el);

                        el = doc.CreateElement("Adding_lock");
                        if (remote.remoteAddingLock)
                            el.InnerText = "Yes";
                        else
                            el.InnerText = "No";
                        remoteElement.AppendChild(el);

                        el = doc.CreateElement("Administrative_lock");
                        if (remote.administrativeLock)
                            el.InnerText = "Yes";
                        else
                            el.InnerText = "No";
                        remoteElement.AppendChild(el);

                        foreach (PrivozaButtonActionBindings record in remote.buttonsBindings)
                        {
                            el = doc.CreateElement("Binding");
                            XmlElement el_in = doc.CreateElement("Button");
                            el_in.InnerText = record.buttonNumber.ToString();
                            el.AppendChild(el_in);

                            el_in = doc.CreateElement("BleOn");
                            if (record.enablesBle == 1) el_in.InnerText = "Yes"; else el_in.InnerText = "No";
                            el.AppendChild(el_in);

                            for (int i = 0; i < record.channelAction.Length; i++)
                            {
                                if (record.channelAction[i] != 0)
                                {
                                    el_in = doc.CreateElement("Channel");
                                    XmlElement el_in_in = doc.CreateElement("Number");
                                    el_in_in.InnerText = (i + 1).ToString();
                                    el_in.AppendChild(el_in_in);
                                    el_in_in = doc.CreateElement("Action");
                                    el_in_in.InnerText = record.channelAction[i].ToString();
                                    el_in.AppendChild(el_in_in);
                                    el.AppendChild(el_in);
                                }
                            }
                            remoteElement.AppendChild(el);
                        }
                        // Appended as the root's last child.
                        root.AppendChild(remoteElement);
                    }
                }
            }
            // A single save after all remotes are processed. Nothing is saved when doc cannot be
            // searched.
            doc.Save(currentFilePath);
        }

        /// <summary>
        /// Removes remotes from doc by record number and saves once. Numbers that match no element,
        /// or more than one, are skipped.
        /// </summary>
        public void DeleteRemotes(List<int> records)
        {
            foreach (int index in records)
            {
                XmlNodeList nodeList;
                XmlNode root = doc.DocumentElement;
                // Here remotes are matched by their Record child, whereas ModifyRemote matches by
                // Serial. Record 5 gives Remote_controller[Record='5'].
                nodeList = root.SelectNodes("descendant::Remote_controller[Record='" + index.ToString() + "']");
                // Zero or several matches leave the document unchanged for that number.
                if (nodeList.Count == 1)
                {
                    root.RemoveChild(nodeList[0]);
                }
            }
            // Saves even when nothing was removed.
            doc.Save(currentFilePath);
        }

        /// <summary>
        /// Rewrites the Basic element in doc from basicSettings, or creates one in front of the
        /// root's first child, and then saves the file.
        /// </summary>
        public void ModifyBasicSettings(PrivozaBasicProperties basicSettings)
        {
            XmlNode node;
            XmlNode docElement = doc.DocumentElement;
            // Only the root's first child is examined.
            node = docElement.FirstChild;
            // If the first child is not Basic, a Basic element elsewhere is not found, and a new
            // one is inserted in front of it below.
            if (node.Name == "Basic")
            {
                // Collects one bit per child found: Name 1, Galactic 2, Global_lock 4,
                // Auto_time_change 8, Auto_ble_off 16, Firmware_version 32.
                uint result = 0;
                foreach (XmlNode subnode in node.ChildNodes)
                {
                    if (subnode.Name.Equals("Name"))
                    {
                        // Clears the old text or CDATA before adding the new CDATA section, so the
                        // name is not appended to the previous one.
                        subnode.RemoveAll();
                        XmlCDataSection cdata = doc.CreateCDataSection(basicSettings.deviceName);
                        subnode.AppendChild(cdata);
                        result |= 1;
                    }
                    if (subnode.Name.Equals("Galactic"))
                    {
                        // Four-digit uppercase hex: 0x1A2F gives "1A2F" and 0xAF gives "00AF". The
                        // readers parse both back as base 16.
                        subnode.InnerText = basicSettings.galacticCode.ToString("X4");
                        result |= 2;
                    }
                    if (subnode.Name.Equals("Global_lock"))
                    {
                        if (basicSettings.globalRemotesAddingLock)
                        {
                            subnode.InnerText = "Yes";
                        }
                        else
                        {
                            subnode.InnerText = "No";
                        }
                        result |= 4;
                    }
                    if(subnode.Name.Equals("Auto_time_change"))
                    {
                        if (basicSettings.autoSummerTime)
                        {
                            subnode.InnerText = "Yes";
                        }
                        else
                        {
                            subnode.InnerText = "No";
                        }
                        result |= 8;
                    }
                    if (subnode.Name.Equals("Auto_ble_off"))
                    {
                        if (basicSettings.autoBleOff)
                        {
                            subnode.InnerText = "Yes";
                        }
                        else
                        {
                            subnode.InnerText = "No";
                        }
                        result |= 16;
                    }
                    if (subnode.Name.Equals("Firmware_version"))
                    {
                        // Two decimals with any comma turned into a dot, the same form
                        // SaveBackupData writes.
                        subnode.InnerText = basicSettings.firmwareVersion.ToString("F2").Replace(',','.');
                        result |= 32;
                    }
                }
                // Of the six bits, only 16 is tested: an existing Basic without Auto_ble_off gets
                // one appended. If Name, Galactic, Global_lock, Auto_time_change and
                // Firmware_version are present, result is 47, and 47 & 16 is 0. Other missing
                // children are not added.
                if((result & 16) == 0)
                {
                    XmlElement el = doc.CreateElement("Auto_ble_off");

                    if (basicSettings.autoBleOff)
                        el.InnerText = "Yes";
                    else
                        el.InnerText = "No";
                    node.AppendChild(el);
                }

                
            }
            else
            {
                // The new Basic holds no Serial element, so a later read leaves serialNumber as
                // the BackupData starts it.
                XmlElement basicRoot = doc.CreateElement("Basic");
                XmlElement el = doc.CreateElement("Name");
                XmlCDataSection cdata = doc.CreateCDataSection(basicSettings.deviceName);
                el.AppendChild(cdata);
                basicRoot.AppendChild(el);
                el = doc.CreateElement("Galactic");
                el.InnerText = basicSettings.galacticCode.ToString("X4");
                basicRoot.AppendChild(el);
                el = doc.CreateElement("Global_lock");
                if (basicSettings.globalRemotesAddingLock)
                    el.InnerText = "Yes";
                else
                    el.InnerText = "No";
                basicRoot.AppendChild(el);

                el = doc.CreateElement("Auto_time_change");
                if (basicSettings.autoSummerTime)
                    el.InnerText = "Yes";
                else
                    el.InnerText = "No";
                basicRoot.AppendChild(el);

                el = doc.CreateElement("Auto_ble_off");
                if (basicSettings.autoBleOff)
                    el.InnerText = "Yes";
                else
                    el.InnerText = "No";
                basicRoot.AppendChild(el);

                el = doc.CreateElement("Firmware_version");
                el.InnerText = basicSettings.firmwareVersion.ToString("F2").Replace(',', '.');
                basicRoot.AppendChild(el);

                // Inserting before the first child makes Basic the first child, so the next call
                // finds it in the branch above.
                docElement.InsertBefore(basicRoot, node);
            }

            // Saves the whole tree to currentFilePath.
            doc.Save(currentFilePath);
        }

        /// <summary>
        /// Updates Output elements in doc by channel number and then saves once. An existing
        /// element is changed child by child, a missing one is appended, and a number that matches
        /// several elements is skipped.
        /// </summary>
        public void ModifyOutputsSettings(List<PrivozaOutputChannelProperties> outputsSettings)
        {
            foreach (PrivozaOutputChannelProperties settings in outputsSettings)
            {
                XmlNodeList nodeList;
                XmlNode root = doc.DocumentElement;
                // XPath selects Output elements whose Number child text equals the decimal channel
                // number; channel 2 gives Output[Number='2'].
                nodeList = root.SelectNodes("descendant::Output[Number='" + settings.number.ToString() + "']");
                // Exactly one match is edited in place.
                if (nodeList.Count == 1)    //zmien nastawy kanalu
                {
                    // Only children already present are updated. A missing child such as
                    // Double_press is not added, and Number itself is never rewritten.
                    foreach (XmlNode node in nodeList[0].ChildNodes)
                    {
                        if (node.Name.Equals("Description"))
                        {
                            // The old content is cleared before the new CDATA section is added, so
                            // the name replaces rather than extends the old one.
                            node.RemoveAll();
                            XmlCDataSection cdata = doc.CreateCDataSection(settings.name);
                            node.AppendChild(cdata);
                        }

                        // For a mode value matching none of the three, the existing Mode text is
                        // left as it was.
                        if (node.Name.Equals("Mode"))
                        {
                            if (settings.mode == (int)DeviceModes.Bistable)
                            {
                                node.InnerText = "Bistable";
                            }
                            else
                                if (settings.mode == (int)DeviceModes.Monostable)
                            {
                                node.InnerText = "Monostable";
                            }
                            else
                                if (settings.mode == (int)DeviceModes.Momentary)
                            {
                                node.InnerText = "Momentary";
                            }
                        }

                        if (node.Name.Equals("Activation_time"))
                        {
                            // Activation time is written as a plain integer.
                            node.InnerText = settings.activationTime.ToString();
                        }

                        if (node.Name.Equals("Remember_state"))
                        {
                            if (settings.rememberOutState)
                            {
                                node.InnerText = "Yes";
                            }
                            else
                            {
                                node.InnerText = "No";
                            }
                        }

                        if (node.Name.Equals("Double_press"))
                        {
                            if (settings.doubleClick)
                            {
                                node.InnerText = "Yes";
                            }
                            else
                            {
                                node.InnerText = "No";
                            }
                        }
                    }

                }
                else
                {
                    // With no match, a full Output element is built and appended to the root.
                    if (nodeList.Count == 0)  //brak rekordu z kanalem
                    {
                        XmlElement outputElement = doc.CreateElement("Output");

                        XmlElement el = doc.CreateElement("Number");
                        el.InnerText = settings.number.ToString();
                        outputElement.AppendChild(el);
                        
                        el = doc.CreateElement("Description");
                        XmlCDataSection cdata = doc.CreateCDataSection(settings.name);
                        el.AppendChild(cdata);
                        outputElement.AppendChild(el);

                        el = doc.CreateElement("Mode");
                        // Here any mode other than Bistable or Monostable is written as Momentary.
                        if (settings.mode == (int)DeviceModes.Bistable)
                            el.InnerText = "Bistable";
                        else
                            if (settings.mode == (int)DeviceModes.Monostable)
                            el.InnerText = "Monostable";
                        else
                            el.InnerText = "Momentary";
                        outputElement.AppendChild(el);

                        el = doc.CreateElement("Activation_time");
                        el.InnerText = settings.activationTime.ToString();
                        outputElement.AppendChild(el);

                        el = doc.CreateElement("Remember_state");
                        if (settings.rememberOutState)
                        {
                            el.InnerText = "Yes";
                        }
                        else
                        {
                            el.InnerText = "No";
                        }
                        outputElement.AppendChild(el);

                        el = doc.CreateElement("Double_press");
                        if (settings.doubleClick)
                        {
                            el.InnerText = "Yes";
                        }
                        else
                        {
                            el.InnerText = "No";
                        }
                        outputElement.AppendChild(el);

                        // Appended as the root's last child, which the readers accept.
                        root.AppendChild(outputElement);
                    }
                }
            }
            // A single save after all channels are processed.
            doc.Save(currentFilePath);
        }
		

        /// <summary>
        /// Zwraca ścieżkę do bieżącego pliku kopii
        /// </summary>
        public string GetCurrentPath()
        {
            // Returns an empty string until a read, or a save with saveAndLoad, has set the path.
            return currentFilePath;
        }



        
    }


}
