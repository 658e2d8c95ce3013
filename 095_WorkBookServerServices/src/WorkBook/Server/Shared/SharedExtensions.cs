/*
 * Cleans a SQL Server error text before it is shown or matched. First it removes the
 * null-elimination and trigger-abort notices, in English and in many localized forms. Then it
 * splits an optional "###id$$$ text" prefix, the same shape that WorkBookMessageException.Message
 * produces, into a numeric id and the remaining text. The Exception overload just forwards its
 * Message to the string overload.
 */
using System.Collections.Generic;
namespace WorkBook.Server.Shared
{
    public static class SharedExtensions
    {
        /// <summary>
        /// Extention for server ParseServerException functionality
        /// </summary>
        /// <param name="serverException">Server Exception</param>
        /// <returns>KeyValuePair of message id and message</returns>
        public static KeyValuePair<int, string> ParseServerMessage(this System.Exception serverException)
        {
            return ParseServerMessage(serverException.Message);
        }
        
        /// <summary>
        /// Returns (id, text). The id is -1 when no "###" tag is present, and the text is returned
        /// with only the notices removed. A null message throws at the first Replace.
        /// </summary>
        public static KeyValuePair<int, string> ParseServerMessage(this string serverMessage)
        {
            string newMessage = serverMessage;
            // This stays -1 unless a tag is found. If the tag's id is not an integer, TryParse
            // sets it to 0 instead.
            int messageId = -1;

            //remove server warnings
            newMessage = newMessage.Replace("Warning: Null value is eliminated by an aggregate or other SET operation.", "");
            newMessage = newMessage.Replace("The transaction ended in the trigger. The batch has been aborted.", "");

            //remove server warnings multilanguage versions (1.DE 2.FR 3.JP 4.DK 5.ES 6.IT 7.NL 8.PT.BR 9.FI 10.SV 11.CZ 12.HU 13.PL 14.EL 15.RU 16.TR 17.PT.PT 18.ZH.TW 19.KO 20.ZH.CN 21.NO)

            newMessage = newMessage.Replace("Warnung: Ein NULL-Wert wird durch einen Aggregat- oder sonstigen SET-Vorgang gelöscht.", "");
            newMessage = newMessage.Replace("Die Transaktion endete mit dem Trigger. Der Batch wurde abgebrochen.", "");
            newMessage = newMessage.Replace("Avertissement\u00A0: la valeur NULL est éliminée par un agrégat ou par une autre opération SET.", "");
            newMessage = newMessage.Replace("La transaction s'est terminée dans le déclencheur. Le traitement a été abandonné.", "");
            newMessage = newMessage.Replace("警告: NULL 値は集計またはその他の SET 演算で削除されました。", "");
            newMessage = newMessage.Replace("トランザクションはトリガーで終了しました。バッチは中止されました。", "");
            newMessage = newMessage.Replace("Advarsel! Null-værdi er elimineret gennem en aggregeringshandling eller en anden SET-handling.", "");
            newMessage = newMessage.Replace("Transaktionen sluttede i udløseren. Batchen er afbrudt.", "");
            newMessage = newMessage.Replace("Advertencia: valor NULL eliminado por el agregado u otra operación SET.", "");
            newMessage = newMessage.Replace("La transacción terminó en el desencadenador. Se anuló el lote.", "");
            newMessage = newMessage.Replace("Avviso: è stato eliminato un valore Null tramite un'aggregazione o un'altra operazione SET.", "");
            newMessage = newMessage.Replace("Transazione terminata nel trigger. Il batch è stato interrotto.", "");
            newMessage = newMessage.Replace("Waarschuwing: de null-waarde wordt geëlimineerd door een aggregatie of een andere SET-bewerking.", "");
            newMessage = newMessage.Replace("De transactie is geëindigd in de trigger. De batch is afgebroken.", "");
            newMessage = newMessage.Replace("Aviso: o valor nulo é eliminado por uma agregação ou outra operação SET.", "");
            newMessage = newMessage.Replace("A transação terminou no acionador. O batch foi abortado.", "");
            newMessage = newMessage.Replace("Varoitus: koostetoiminto tai muu SET-toiminto poistaa tyhjäarvon.", "");
            newMessage = newMessage.Replace("Tapahtuma päättyi käynnistimessä. Erä on keskeytetty.", "");
            newMessage = newMessage.Replace("Varning! Null-värde elimineras med en aggregering eller någon annan SET-åtgärd.", "");
            newMessage = newMessage.Replace("Transaktionen avslutades i utlösaren. Gruppen har avbrutits.", "");
            newMessage = newMessage.Replace("Upozornění: Hodnota null je eliminována agregací nebo jinou operací SET.", "");
            newMessage = newMessage.Replace("Transakce skončila v aktivační události. Dávka byla přerušena.", "");
            newMessage = newMessage.Replace("Figyelmeztetés: Egy összesítés vagy más SET művelet kiiktatja a null értéket.", "");
            newMessage = newMessage.Replace("A tranzakció véget ért az eseményindítóban. A köteg meg lett szakítva.", "");
            newMessage = newMessage.Replace("Ostrzeżenie: Wartość null jest eliminowana przez wyrażenie agregujące i inne operacje SET.", "");
            newMessage = newMessage.Replace("Transakcja zakończyła się w wyzwalaczu. Operacja wsadowa została przerwana.", "");
            newMessage = newMessage.Replace("Προειδοποίηση: Η τιμή null καταργείται από μια συνάρτηση συγκεντρωτικών αποτελεσμάτων ή άλλη λειτουργία SET.", "");
            newMessage = newMessage.Replace("Η συναλλαγή έληξε στο έναυσμα. Η δέσμη ματαιώθηκε.", "");
            newMessage = newMessage.Replace("Внимание! Значение NULL исключено в агрегатных или других операциях SET.", "");
            newMessage = newMessage.Replace("Транзакция завершилась в триггере. Выполнение пакета прервано.", "");
            newMessage = newMessage.Replace("Uyarı: Bir toplama veya diğer SET işlemi tarafından null değeri çıkarıldı.", "");
            newMessage = newMessage.Replace("İşlem tetikleyicide sona erdi. Toplu işlem durduruldu.", "");
            newMessage = newMessage.Replace("Aviso: o valor nulo é eliminado por uma agregação ou outra operação SET.", "");
            newMessage = newMessage.Replace("A transação foi encerrada no gatilho. O lote foi anulado.", "");
            newMessage = newMessage.Replace("警告: 彙總或其他 SET 作業已刪除 Null 值。", "");
            newMessage = newMessage.Replace("交易在觸發程序中結束。已中止批次。", "");
            newMessage = newMessage.Replace("경고: 집계 또는 다른 SET 작업에 의해 Null 값이 제거되었습니다.", "");
            newMessage = newMessage.Replace("트리거가 발생하여 트랜잭션이 종료되었습니다. 일괄 처리가 중단되었습니다.", "");
            newMessage = newMessage.Replace("警告: 聚合或其他 SET 操作消除了 Null 值。", "");
            newMessage = newMessage.Replace("事务在触发器中结束。批处理已中止。", "");
            newMessage = newMessage.Replace("Advarsel!  Nullverdi er fjernet av en aggregering eller annen SET-operasjon.", "");
            newMessage = newMessage.Replace("Transaksjonen sluttet i utløseren. Bunken er avbrutt.", "");

            // The tag is searched for only after the notices are removed, so notice text that
            // precedes the tag does not change the indexes.
            int messageIdx = newMessage.IndexOf("###");
            if (messageIdx > -1)
            {
                int messageSeparator = newMessage.IndexOf("$$$");
                if (messageSeparator > 0)
                {
                    // The id lies between the end of "###" and the start of "$$$". For "###42$$$
                    // Disk full", messageIdx is 0, the separator is at 5, and Substring(3, 2)
                    // gives "42".
                    int.TryParse(newMessage.Substring(messageIdx + 3, messageSeparator - messageIdx - 3), out messageId);
                    // Continuing the example, Substring(9) returns "Disk full". Math.Min keeps the
                    // start index within the string when "$$$" ends it.
                    newMessage = newMessage.Substring(System.Math.Min(messageSeparator + 4, newMessage.Length)); //+4 skips the end tag and the following space
                }
            
            }
            KeyValuePair<int, string> messageParsed = new KeyValuePair<int, string>(messageId, newMessage);
            return messageParsed;
        }
    }
}
