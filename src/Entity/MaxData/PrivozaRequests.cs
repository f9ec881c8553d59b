namespace PrivoZa.Entity.MaxData
{
    /// <summary>
    /// Klasa statyczna zawiera metody wykorzystywane do prostych zapytań do urządzenia, tj. żądanie
    /// informacji o stanie kanału, itp.
    /// </summary>
    class PrivozaRequests
    {
        /// <summary>
        /// Metoda zwraca ciąg znaków odpowiadający żądaniu odczytu podstawowch ustawień urządzenia.
        /// </summary>
        public static string FetchBasicProperties()
        {
            // Each request is one tag and value with no closing tag. The value here is always 0,
            // giving "&5001=0".
            return "&5001=0";
        }

        /// <summary>
        /// Metoda tworzy ciąg żądania odczytu ustawień wybranego kanału wyjściowego.
        /// </summary>
        /// <param name="chNumber">Numer kanału wyjściowego do odczytania</param>
        /// <returns>Ciąg znaków z żądaniem</returns>
        public static string FetchOutputChannel(int chNumber = 0)
        {
            // The channel is written in lower-case hex, so channel 10 is sent as "&5002=a".
            return "&5002=" + chNumber.ToString("x");
        }

        /// <summary>
        /// Metoda zwraca ciąg znaków odpowiadający żądaniu odczytu rekordu zdarzeń.
        /// </summary>
        /// <returns></returns>
        public static string FetchEvents(int number = 0, bool absoluteValue = true)
        {
            string packet;

            // When absoluteValue is false the number is prefixed with 'Z', so number 5 gives
            // "&5004=Z5".
            if(absoluteValue == true)
            {
                packet = "&5004=" + number.ToString("X");
            }
            else
            {
                packet = "&5004=Z" + number.ToString("X");
            }

            return packet;
        }

        /// <summary>
        /// Metoda tworzy ciąg żądania odczytu ustawień wybranego pliota.
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public static string FetchRemotes(int record = 0)
        {
            return "&5005=" + record.ToString("x");
        }

        public static string FetchChannelActivation(int number, int action)
        {
            // The tag carries the channel as two hex digits: channel 2 with action 1 gives
            // "&5102=B&51FF". Here action 0 is 'A', unlike button bindings where 'A' is action 1.
            // Any other action sends '@'.
            string packet = "&51" + number.ToString("X2") + "=";

            if(action == 0) { packet += "A"; }
            else if(action == 1) { packet += "B"; }
            else if(action == 2) { packet += "C"; }
            else { packet += "@"; }

            packet += "&51FF";

            return packet;
        }

        /// <summary>
        /// Metoda zwraca ciąg znaków odpowiadający żądaniu odczytu podstawowch ustawień fabrycznych urządzenia.
        /// </summary>
        public static string FetchFactoryBasicSettings()
        {
            return "&5201=0";
        }

        public static string FetchFactorySettings() {
            return "&5208=0";
        }

        /// <summary>
        /// Metoda tworzy ciąg żądania odczytu fabrycznych ustawień wybranego kanału wyjściowego.
        /// </summary>
        /// <param name="number">Numer kanału wyjściowego do odczytania</param>
        /// <returns>Ciąg znaków z żądaniem</returns>
        public static string FetchFactoryChannelsSettings(int number = 0)
        {
            return "&5202=" + number.ToString("X");
        }
        /// <summary>
        /// Metoda wysyla żądanie usunięcia rekordu ze zdarzeń
        /// </summary>
        public static string FetchDeleteEvents(int number = 0)
        {
            return "&5204=" + number.ToString("X");
        }
        /// <summary>
        /// Metoda wysyla żądanie usunięcia rekordu pilota
        /// </summary>
        public static string FetchDeleteRemotes(int number = 0)
        {
            return "&5205=" + number.ToString("X");
        }

        /// <summary>
        /// Metoda tworzy ciąg żądania autoryzacji.
        /// </summary>
        public static string FetchAuthority(int pin)
        {
            // The PIN is sent as hex, so 1234 goes out as "&7001=4D2".
            return "&7001=" + pin.ToString("X");
        }

        /// <summary>
        /// Metoda tworzy ciąg żądania aktualizacji oprogramowania na urządzenie
        /// </summary>
        public static string FetchFirmwareUpdate(int cCommand)
        {
            return "&6001=" + cCommand.ToString("X");
        }
    }
}
