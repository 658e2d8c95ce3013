/*
 * Extracts a numeric code from exception and SQL Server messages, and formats SqlException
 * details. ParseServerMessage first strips known server-generated noise from the text: the two
 * messages about nulls eliminated by an aggregate and a transaction ending in a trigger, each in
 * many languages, and the mismatched BEGIN/COMMIT transaction-count message. It then looks for a
 * "###number$$$" marker. It returns the number paired with the text after the marker, or -1 paired
 * with the cleaned text when no marker is found. The IsExceptionWithWorkBookMessage overloads
 * build on that parser and test the number against -1.
 */
using System;
using System.Collections.Generic;
using MailBee.Mime;
using MailBee.SmtpMail;
using ServiceStack;
using System.Text.RegularExpressions;
using Microsoft.Data.SqlClient;

namespace WorkBook.Utility
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Convenience overload for callers that only need the yes/no answer; the parsed pair is
        /// discarded.
        /// </summary>
        public static bool IsExceptionWithWorkBookMessage(this Exception serverException)
        {
            return IsExceptionWithWorkBookMessage(serverException, out _);
        }

        public static bool IsExceptionWithWorkBookMessage(this Exception serverException, out KeyValuePair<int, string> keyValuePair)
        {
            // Parses the innermost exception, so a marked message raised deep in a chain of
            // wrapped exceptions is still found.
            var ex = serverException.GetBaseException();
            keyValuePair = ParseServerMessage(ex);
            // The key is -1 only when no "###" marker was found. If a marker is present but its
            // text is not an integer, int.TryParse leaves 0, and the method still returns true.
            return keyValuePair.Key != -1;
        }
        
        /// <summary>
        /// Parses the exception's own Message; unlike IsExceptionWithWorkBookMessage, it does not
        /// unwrap to the base exception.
        /// </summary>
        public static KeyValuePair<int, string> ParseServerMessage(this Exception serverException)
        {
            return ParseServerMessage(serverException.Message);
        }

        /// <summary>
        /// Cleans the message and then reads the marker. Example: "###42$$$ Order is locked" yields
        /// Key 42 and Value "Order is locked". Text with no marker yields Key -1 and the cleaned
        /// text.
        /// </summary>
        public static KeyValuePair<int, string> ParseServerMessage(this string serverMessage)
        {
            var msg = serverMessage;
            // -1 is the "no marker" sentinel that IsExceptionWithWorkBookMessage and callers test
            // against.
            var intValue = -1;

            // Removes the English text of two server-generated messages, then their localized
            // counterparts in the lines that follow. This way only the application's own text
            // remains around the marker.
            msg = msg.Replace("Warning: Null value is eliminated by an aggregate or other SET operation.", "");
            msg = msg.Replace("The transaction ended in the trigger. The batch has been aborted.", "");

            msg = msg.Replace("Warnung: Ein NULL-Wert wird durch einen Aggregat- oder sonstigen SET-Vorgang gelöscht.", "");
            msg = msg.Replace("Die Transaktion endete mit dem Trigger. Der Batch wurde abgebrochen.", "");

            msg = msg.Replace("Avertissement\u00A0: la valeur NULL est éliminée par un agrégat ou par une autre opération SET.", "");
            msg = msg.Replace("La transaction s'est terminée dans le déclencheur. Le traitement a été abandonné.", "");

            msg = msg.Replace("警告: NULL 値は集計またはその他の SET 演算で削除されました。", "");
            msg = msg.Replace("トランザクションはトリガーで終了しました。バッチは中止されました。", "");

            msg = msg.Replace("Advarsel! Null-værdi er elimineret gennem en aggregeringshandling eller en anden SET-handling.", "");
            msg = msg.Replace("Transaktionen sluttede i udløseren. Batchen er afbrudt.", "");

            msg = msg.Replace("Advertencia: valor NULL eliminado por el agregado u otra operación SET.", "");
            msg = msg.Replace("La transacción terminó en el desencadenador. Se anuló el lote.", "");

            msg = msg.Replace("Avviso: è stato eliminato un valore Null tramite un'aggregazione o un'altra operazione SET.", "");
            msg = msg.Replace("Transazione terminata nel trigger. Il batch è stato interrotto.", "");

            msg = msg.Replace("Waarschuwing: de null-waarde wordt geëlimineerd door een aggregatie of een andere SET-bewerking.", "");
            msg = msg.Replace("De transactie is geëindigd in de trigger. De batch is afgebroken.", "");

            msg = msg.Replace("Aviso: o valor nulo é eliminado por uma agregação ou outra operação SET.", "");
            msg = msg.Replace("A transação terminou no acionador. O batch foi abortado.", "");

            msg = msg.Replace("Varoitus: koostetoiminto tai muu SET-toiminto poistaa tyhjäarvon.", "");
            msg = msg.Replace("Tapahtuma päättyi käynnistimessä. Erä on keskeytetty.", "");

            msg = msg.Replace("Varning! Null-värde elimineras med en aggregering eller någon annan SET-åtgärd.", "");
            msg = msg.Replace("Transaktionen avslutades i utlösaren. Gruppen har avbrutits.", "");

            msg = msg.Replace("Upozornění: Hodnota null je eliminována agregací nebo jinou operací SET.", "");
            msg = msg.Replace("Transakce skončila v aktivační události. Dávka byla přerušena.", "");

            msg = msg.Replace("Figyelmeztetés: Egy összesítés vagy más SET művelet kiiktatja a null értéket.", "");
            msg = msg.Replace("A tranzakció véget ért az eseményindítóban. A köteg meg lett szakítva.", "");

            msg = msg.Replace("Ostrzeżenie: Wartość null jest eliminowana przez wyrażenie agregujące i inne operacje SET.", "");
            msg = msg.Replace("Transakcja zakończyła się w wyzwalaczu. Operacja wsadowa została przerwana.", "");

            msg = msg.Replace("Προειδοποίηση: Η τιμή null καταργείται από μια συνάρτηση συγκεντρωτικών αποτελεσμάτων ή άλλη λειτουργία SET.", "");
            msg = msg.Replace("Η συναλλαγή έληξε στο έναυσμα. Η δέσμη ματαιώθηκε.", "");

            msg = msg.Replace("Внимание! Значение NULL исключено в агрегатных или других операциях SET.", "");
            msg = msg.Replace("Транзакция завершилась в триггере. Выполнение пакета прервано.", "");

            msg = msg.Replace("Uyarı: Bir toplama veya diğer SET işlemi tarafından null değeri çıkarıldı.", "");
            msg = msg.Replace("İşlem tetikleyicide sona erdi. Toplu işlem durduruldu.", "");

            msg = msg.Replace("Aviso: o valor nulo é eliminado por uma agregação ou outra operação SET.", "");
            msg = msg.Replace("A transação foi encerrada no gatilho. O lote foi anulado.", "");

            msg = msg.Replace("警告: 彙總或其他 SET 作業已刪除 Null 值。", "");
            msg = msg.Replace("交易在觸發程序中結束。已中止批次。", "");

            msg = msg.Replace("경고: 집계 또는 다른 SET 작업에 의해 Null 값이 제거되었습니다.", "");
            msg = msg.Replace("트리거가 발생하여 트랜잭션이 종료되었습니다. 일괄 처리가 중단되었습니다.", "");

            msg = msg.Replace("警告: 聚合或其他 SET 操作消除了 Null 值。", "");
            msg = msg.Replace("事务在触发器中结束。批处理已中止。", "");

            msg = msg.Replace("Advarsel!  Nullverdi er fjernet av en aggregering eller annen SET-operasjon.", "");
            msg = msg.Replace("Transaksjonen sluttet i utløseren. Bunken er avbrutt.", "");

            // Removes the transaction-count message whatever the two counts are, using \d+ for
            // them. Trim after each pass drops the whitespace left where the text was cut out.
            msg = Regex.Replace(msg, @"Transaction count after EXECUTE indicates a mismatching number of BEGIN and COMMIT statements. Previous count = \d+, current count = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Die Transaktionsanzahl nach EXECUTE deutet auf eine nicht übereinstimmende Anzahl von BEGIN- und COMMIT-Anweisungen hin. Vorherige Anzahl = \d+, aktuelle Anzahl = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Le nombre des transactions après EXECUTE indique un nombre différent d'instructions BEGIN et COMMIT. Nombre précédent = \d+, nombre actuel = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"EXECUTE 後のトランザクション数は、BEGIN ステートメントと COMMIT ステートメントの数が一致していないことを示しています。以前の数 = \d+、現在の数 = \d+。", "").Trim();
            msg = Regex.Replace(msg, @"Optællingen af transaktioner efter EXECUTE angiver, at der ikke er samme antal BEGIN- og COMMIT-sætninger. Tidligere antal = \d+, aktuelt antal = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"El recuento de transacciones después de EXECUTE indica un número no coincidente de instrucciones BEGIN y COMMIT. Recuento anterior = \d+, recuento actual = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Il numero delle transazioni dopo l'esecuzione di EXECUTE indica un numero di istruzioni BEGIN e COMMIT non corrispondente. Numero di transazioni precedente: \d+, numero di transazioni corrente: \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Het transactieaantal na EXECUTE geeft een niet-overeenkomend aantal instructies BEGIN en COMMIT aan. Vorig aantal = \d+, huidig aantal = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"A contagem de transações após EXECUTE indica uma falta de correspondência ente o número de instruções BEGIN e COMMIT. Contagem anterior = \d+, contagem atual = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"EXECUTE-kohteen jälkeinen tapahtumien määrä ilmaisee, että BEGIN- ja COMMIT-lausekkeiden määrä ei täsmää. Aiempi määrä = \d+, nykyinen määrä = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Transaktionsantalet efter EXECUTE tyder på ett felaktigt antal BEGIN- och COMMIT-instruktioner. Tidigare antal = \d+, aktuellt antal = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Podle počtu transakcí po příkazu EXECUTE se neshodují počty příkazů BEGIN a COMMIT. Předchozí počet = \d+, aktuální počet = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Az EXECUTE utasítás utáni tranzakciószám a BEGIN és a COMMIT utasítások nem egyező számára utal. Az előző szám = \d+, a jelenlegi szám = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Liczba transakcji po poleceniu EXECUTE wskazuje na niezgodną liczbę instrukcji BEGIN i COMMIT. Poprzednia liczba = \d+, obecna liczba = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Από το πλήθος συναλλαγών μετά το EXECUTE προκύπτει ασυμφωνία αριθμού προτάσεων BEGIN και COMMIT. Προηγούμενο πλήθος = \d+, τρέχον πλήθος = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"Счетчик транзакций после выполнения EXECUTE показывает несовпадение числа инструкций BEGIN и COMMIT. Предыдущее число = \d+, текущее число = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"EXECUTE'ten sonraki işlem sayısı BEGIN ve COMMIT deyimlerinin sayılarının eşleşmediğini gösterir. Önceki sayım = \d+, şu anki sayım = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"O número de transações após EXECUTE indica um número incompatível das instruções BEGIN e COMMIT. Número anterior = \d+, número atual = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"EXECUTE 之後的交易計數顯示 BEGIN 和 COMMIT 陳述式數目不相符。前次計數 = \d+，目前的計數 = \d+。", "").Trim();
            msg = Regex.Replace(msg, @"EXECUTE 후 트랜잭션 개수는 BEGIN 및 COMMIT 문 수가 일치하지 않음을 나타냅니다. 이전 개수 = \d+, 현재 개수 = \d+.", "").Trim();
            msg = Regex.Replace(msg, @"EXECUTE 后的事务计数指示 BEGIN 和 COMMIT 语句的数目不匹配。上一计数 = \d+，当前计数 = \d+。", "").Trim();

            // The marker is "###", then the number, then "$$$". Only the first occurrence of each
            // is used.
            var startIndex = msg.IndexOf("###");

            if (startIndex > - 1)
            {
                var endIndex = msg.IndexOf("$$$");

                // Requires "$$$" to be present; without it, the text is returned unparsed and the
                // key stays -1.
                if (endIndex > 0)
                {
                    // Takes the characters between the two markers. For "###42$$$ x", startIndex 0
                    // and endIndex 5 give Substring(3, 2) = "42".
                    var strValue = msg.Substring(startIndex + 3, endIndex - (startIndex + 3));
                    int.TryParse(strValue, out intValue);
                    // Skips the "$$$" plus one separator character, since endIndex + 4 covers
                    // both. Math.Min keeps the index valid when the marker ends the string; for
                    // "###42$$$" of length 8, Substring(8) returns "".
                    msg = msg.Substring(Math.Min(endIndex + 4, msg.Length));
                }
            }
             
            return new KeyValuePair<int, string>(intValue, msg);
        }

        /// <summary>
        /// Joins number, message, line number and, when present, procedure name into four
        /// newline-separated lines. With no procedure, the text ends with a trailing newline.
        /// </summary>
        public static string SqlExceptionToString(this SqlException ex)
        {
            return
                "Error number: " + ex.Number +
                Environment.NewLine +
                "Error message: " + ex.Message +
                Environment.NewLine +
                "Line number: " + ex.LineNumber +
                Environment.NewLine +
                (!string.IsNullOrEmpty(ex.Procedure) ? "Procedure: " + ex.Procedure : string.Empty);
        }
    }
}
