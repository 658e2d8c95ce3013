/*
 * Splits an exception or message text into a message id and a cleaned message. It first deletes
 * fixed database sentences, in many languages, about null values removed by aggregates and
 * transactions ending in a trigger. It then reads a ###id$$$ marker such as
 * WorkBookMessageException.Message writes, takes the number as the id and drops the marker.
 * Without a marker the id stays -1.
 */
using System;
using System.Collections.Generic;
using WorkBook.Server.Services;

namespace WorkBook.Server.Shared
{
    public static class SharedExtensions
    {
        /// <summary>
        /// Reads Message, so for WorkBookMessageException the marker is already there; other
        /// exceptions are parsed the same way and keep -1 unless their text holds a marker.
        /// </summary>
        public static KeyValuePair<int, string> ParseServerMessage(this Exception serverException)
        {
            return ParseServerMessage(serverException.Message);
        }

        public static KeyValuePair<int, string> ParseServerMessage(this string serverMessage)
        {
            string searchMessage = serverMessage;
            // This -1 survives only when no marker is found; once both markers are present, a
            // failed TryParse sets the id to 0.
            int messageId = -1;

            // Each Replace removes every exact, case-sensitive match of a whole sentence. Any
            // difference in spacing or wording leaves the text in place. The removal runs before
            // the marker search so these sentences never stay in the returned text.
            searchMessage = searchMessage.Replace("Warning: Null value is eliminated by an aggregate or other SET operation.", "");
            searchMessage = searchMessage.Replace("The transaction ended in the trigger. The batch has been aborted.", "");

            searchMessage = searchMessage.Replace("Warnung: Ein NULL-Wert wird durch einen Aggregat- oder sonstigen SET-Vorgang gelöscht.", "");
            searchMessage = searchMessage.Replace("Die Transaktion endete mit dem Trigger. Der Batch wurde abgebrochen.", "");

            searchMessage = searchMessage.Replace("Avertissement\u00A0: la valeur NULL est éliminée par un agrégat ou par une autre opération SET.", "");
            searchMessage = searchMessage.Replace("La transaction s'est terminée dans le déclencheur. Le traitement a été abandonné.", "");

            searchMessage = searchMessage.Replace("警告: NULL 値は集計またはその他の SET 演算で削除されました。", "");
            searchMessage = searchMessage.Replace("トランザクションはトリガーで終了しました。バッチは中止されました。", "");

            searchMessage = searchMessage.Replace("Advarsel! Null-værdi er elimineret gennem en aggregeringshandling eller en anden SET-handling.", "");
            searchMessage = searchMessage.Replace("Transaktionen sluttede i udløseren. Batchen er afbrudt.",	"");			

            searchMessage = searchMessage.Replace("Advertencia: valor NULL eliminado por el agregado u otra operación SET.", "");
            searchMessage = searchMessage.Replace("La transacción terminó en el desencadenador. Se anuló el lote.", "");		

            searchMessage = searchMessage.Replace("Avviso: è stato eliminato un valore Null tramite un'aggregazione o un'altra operazione SET.", "");
            searchMessage = searchMessage.Replace("Transazione terminata nel trigger. Il batch è stato interrotto.", "");		

            searchMessage = searchMessage.Replace("Waarschuwing: de null-waarde wordt geëlimineerd door een aggregatie of een andere SET-bewerking.", "");
            searchMessage = searchMessage.Replace("De transactie is geëindigd in de trigger. De batch is afgebroken.", "");		

            searchMessage = searchMessage.Replace("Aviso: o valor nulo é eliminado por uma agregação ou outra operação SET.", "");
            searchMessage = searchMessage.Replace("A transação terminou no acionador. O batch foi abortado.", "");

            searchMessage = searchMessage.Replace("Varoitus: koostetoiminto tai muu SET-toiminto poistaa tyhjäarvon.", "");
            searchMessage = searchMessage.Replace("Tapahtuma päättyi käynnistimessä. Erä on keskeytetty.", "");
   
            searchMessage = searchMessage.Replace("Varning! Null-värde elimineras med en aggregering eller någon annan SET-åtgärd.", "");
            searchMessage = searchMessage.Replace("Transaktionen avslutades i utlösaren. Gruppen har avbrutits.", "");    
 
            searchMessage = searchMessage.Replace("Upozornění: Hodnota null je eliminována agregací nebo jinou operací SET.", "");
            searchMessage = searchMessage.Replace("Transakce skončila v aktivační události. Dávka byla přerušena.", "");				

            searchMessage = searchMessage.Replace("Figyelmeztetés: Egy összesítés vagy más SET művelet kiiktatja a null értéket.", "");
            searchMessage = searchMessage.Replace("A tranzakció véget ért az eseményindítóban. A köteg meg lett szakítva.", "");	

            searchMessage = searchMessage.Replace("Ostrzeżenie: Wartość null jest eliminowana przez wyrażenie agregujące i inne operacje SET.", "");
            searchMessage = searchMessage.Replace("Transakcja zakończyła się w wyzwalaczu. Operacja wsadowa została przerwana.", "");

            searchMessage = searchMessage.Replace("Προειδοποίηση: Η τιμή null καταργείται από μια συνάρτηση συγκεντρωτικών αποτελεσμάτων ή άλλη λειτουργία SET.", "");
            searchMessage = searchMessage.Replace("Η συναλλαγή έληξε στο έναυσμα. Η δέσμη ματαιώθηκε.", "");	

            searchMessage = searchMessage.Replace("Внимание! Значение NULL исключено в агрегатных или других операциях SET.", "");
            searchMessage = searchMessage.Replace("Транзакция завершилась в триггере. Выполнение пакета прервано.", "");

            searchMessage = searchMessage.Replace("Uyarı: Bir toplama veya diğer SET işlemi tarafından null değeri çıkarıldı.", "");
            searchMessage = searchMessage.Replace("İşlem tetikleyicide sona erdi. Toplu işlem durduruldu.", "");	

            searchMessage = searchMessage.Replace("Aviso: o valor nulo é eliminado por uma agregação ou outra operação SET.", "");
            searchMessage = searchMessage.Replace("A transação foi encerrada no gatilho. O lote foi anulado.", "");	

            searchMessage = searchMessage.Replace("警告: 彙總或其他 SET 作業已刪除 Null 值。", "");
            searchMessage = searchMessage.Replace("交易在觸發程序中結束。已中止批次。", "");	

            searchMessage = searchMessage.Replace("경고: 집계 또는 다른 SET 작업에 의해 Null 값이 제거되었습니다.", "");
            searchMessage = searchMessage.Replace("트리거가 발생하여 트랜잭션이 종료되었습니다. 일괄 처리가 중단되었습니다.", "");

            searchMessage = searchMessage.Replace("警告: 聚合或其他 SET 操作消除了 Null 值。", "");
            searchMessage = searchMessage.Replace("事务在触发器中结束。批处理已中止。", "");	
			
            searchMessage = searchMessage.Replace("Advarsel!  Nullverdi er fjernet av en aggregering eller annen SET-operasjon.", "");
            searchMessage = searchMessage.Replace("Transaksjonen sluttet i utløseren. Bunken er avbrutt.", "");						
			
			
			


            var start = searchMessage.IndexOf("###");

            if (start > -1)
            {
                // Searched from the start of the string; end must be positive, so a "$$$" at index
                // 0 is ignored and the text is returned whole with id -1.
                var end = searchMessage.IndexOf("$$$");

                if (end > 0)
                {
                    // For "###42$$$ Locked", start is 0 and end is 5, so Substring(3, 2) gives
                    // "42".
                    int.TryParse(searchMessage.Substring(start + 3, end - start - 3), out messageId);

                    // Everything before the marker is dropped as well. The result starts at end +
                    // 4, after the dollar signs and the space. Math.Min caps that index at the
                    // length, so "###42$$$" with nothing after it gives an empty string (9 becomes
                    // 8).
                    searchMessage = searchMessage.Substring(Math.Min(end + 4, searchMessage.Length));
                }
            }

            var keyValue = new KeyValuePair<int, string>(messageId, searchMessage);
            return keyValue;
        }
    }
}
