/*
 * Turns database error text into a numeric code and a message, and formats SQL client errors for
 * logs. ParseServerMessage first strips known SQL Server warning and transaction notices, in many
 * server languages, that can surround the real text. It then looks for a '###code$$$ message'
 * marker and splits it into the code and the message. The exception overloads feed it an
 * exception's Message, and IsExceptionWithWorkBookMessage applies it to the innermost exception
 * and reports whether a code was found. SqlExceptionToString is separate and only joins a
 * SqlException's number, message, line and procedure into text.
 */
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Same test as the overload below, with the parsed pair thrown away; use the other
        /// overload when the code or the cleaned message is needed.
        /// </summary>
        public static bool IsExceptionWithWorkBookMessage(this System.Exception serverException)
        {
            return serverException.IsExceptionWithWorkBookMessage(out var _);
        }

        /// <summary>
        /// GetBaseException walks InnerException down to the innermost exception, so a marked
        /// message raised by the database is still found when other exceptions wrap it. The key is
        /// -1 only when no usable marker was found; a marker whose code text is not a number gives
        /// key 0, and that still counts as true.
        /// </summary>
        public static bool IsExceptionWithWorkBookMessage(this System.Exception serverException, out KeyValuePair<int, string> keyValuePair)
        {
            keyValuePair = serverException.GetBaseException().ParseServerMessage();

            return keyValuePair.Key != -1;
        }

        /// <summary>
        /// Parses only this exception's own Message, not its inner exceptions; callers that need
        /// the innermost text go through IsExceptionWithWorkBookMessage.
        /// </summary>
        public static KeyValuePair<int, string> ParseServerMessage(this System.Exception serverException)
        {
            return serverException.Message.ParseServerMessage();
        }

        /// <summary>
        /// Works in two stages: it removes noise text, then extracts the code. For example
        /// '###1234$$$ Customer not found' gives (1234, 'Customer not found'), while text with no
        /// '###' comes back as (-1, the cleaned text).
        /// </summary>
        public static KeyValuePair<int, string> ParseServerMessage(this string serverMessage)
        {
            var cleanMessage = serverMessage;
            // -1 is the 'no code' value that IsExceptionWithWorkBookMessage tests for, and it
            // stays -1 unless both markers are found.
            var token = -1;

            // This garbage cleans up warning messages that happen on windows server
            cleanMessage = cleanMessage.Replace("Warning: Null value is eliminated by an aggregate or other SET operation.", "");
            // string.Replace matches ordinally and exactly, so each entry removes only text
            // identical to the server's wording, including punctuation and spacing. Every pair
            // below is the same two notices in another server language.
            cleanMessage = cleanMessage.Replace("The transaction ended in the trigger. The batch has been aborted.", "");

            // This is the awful string representations in all languages aren't you embarrassed microsoft
            cleanMessage = cleanMessage.Replace("Warnung: Ein NULL-Wert wird durch einen Aggregat- oder sonstigen SET-Vorgang gelöscht.", "");
            cleanMessage = cleanMessage.Replace("Die Transaktion endete mit dem Trigger. Der Batch wurde abgebrochen.", "");

            cleanMessage = cleanMessage.Replace("Avertissement\u00A0: la valeur NULL est éliminée par un agrégat ou par une autre opération SET.", "");
            cleanMessage = cleanMessage.Replace("La transaction s'est terminée dans le déclencheur. Le traitement a été abandonné.", "");

            cleanMessage = cleanMessage.Replace("警告: NULL 値は集計またはその他の SET 演算で削除されました。", "");
            cleanMessage = cleanMessage.Replace("トランザクションはトリガーで終了しました。バッチは中止されました。", "");

            cleanMessage = cleanMessage.Replace("Advarsel! Null-værdi er elimineret gennem en aggregeringshandling eller en anden SET-handling.", "");
            cleanMessage = cleanMessage.Replace("Transaktionen sluttede i udløseren. Batchen er afbrudt.", "");

            cleanMessage = cleanMessage.Replace("Advertencia: valor NULL eliminado por el agregado u otra operación SET.", "");
            cleanMessage = cleanMessage.Replace("La transacción terminó en el desencadenador. Se anuló el lote.", "");

            cleanMessage = cleanMessage.Replace("Avviso: è stato eliminato un valore Null tramite un'aggregazione o un'altra operazione SET.", "");
            cleanMessage = cleanMessage.Replace("Transazione terminata nel trigger. Il batch è stato interrotto.", "");

            cleanMessage = cleanMessage.Replace("Waarschuwing: de null-waarde wordt geëlimineerd door een aggregatie of een andere SET-bewerking.", "");
            cleanMessage = cleanMessage.Replace("De transactie is geëindigd in de trigger. De batch is afgebroken.", "");

            cleanMessage = cleanMessage.Replace("Aviso: o valor nulo é eliminado por uma agregação ou outra operação SET.", "");
            cleanMessage = cleanMessage.Replace("A transação terminou no acionador. O batch foi abortado.", "");
            
            cleanMessage = cleanMessage.Replace("Varoitus: koostetoiminto tai muu SET-toiminto poistaa tyhjäarvon.", "");
            cleanMessage = cleanMessage.Replace("Tapahtuma päättyi käynnistimessä. Erä on keskeytetty.", "");
            
            cleanMessage = cleanMessage.Replace("Varning! Null-värde elimineras med en aggregering eller någon annan SET-åtgärd.", "");
            cleanMessage = cleanMessage.Replace("Transaktionen avslutades i utlösaren. Gruppen har avbrutits.", "");

            cleanMessage = cleanMessage.Replace("Upozornění: Hodnota null je eliminována agregací nebo jinou operací SET.", "");
            cleanMessage = cleanMessage.Replace("Transakce skončila v aktivační události. Dávka byla přerušena.", "");

            cleanMessage = cleanMessage.Replace("Figyelmeztetés: Egy összesítés vagy más SET művelet kiiktatja a null értéket.", "");
            cleanMessage = cleanMessage.Replace("A tranzakció véget ért az eseményindítóban. A köteg meg lett szakítva.", "");

            cleanMessage = cleanMessage.Replace("Ostrzeżenie: Wartość null jest eliminowana przez wyrażenie agregujące i inne operacje SET.", "");
            cleanMessage = cleanMessage.Replace("Transakcja zakończyła się w wyzwalaczu. Operacja wsadowa została przerwana.", "");

            cleanMessage = cleanMessage.Replace("Προειδοποίηση: Η τιμή null καταργείται από μια συνάρτηση συγκεντρωτικών αποτελεσμάτων ή άλλη λειτουργία SET.", "");
            cleanMessage = cleanMessage.Replace("Η συναλλαγή έληξε στο έναυσμα. Η δέσμη ματαιώθηκε.", "");

            cleanMessage = cleanMessage.Replace("Внимание! Значение NULL исключено в агрегатных или других операциях SET.", "");
            cleanMessage = cleanMessage.Replace("Транзакция завершилась в триггере. Выполнение пакета прервано.", "");

            cleanMessage = cleanMessage.Replace("Uyarı: Bir toplama veya diğer SET işlemi tarafından null değeri çıkarıldı.", "");
            cleanMessage = cleanMessage.Replace("İşlem tetikleyicide sona erdi. Toplu işlem durduruldu.", "");

            cleanMessage = cleanMessage.Replace("Aviso: o valor nulo é eliminado por uma agregação ou outra operação SET.", "");
            cleanMessage = cleanMessage.Replace("A transação foi encerrada no gatilho. O lote foi anulado.", "");

            cleanMessage = cleanMessage.Replace("警告: 彙總或其他 SET 作業已刪除 Null 值。", "");
            cleanMessage = cleanMessage.Replace("交易在觸發程序中結束。已中止批次。", "");

            cleanMessage = cleanMessage.Replace("경고: 집계 또는 다른 SET 작업에 의해 Null 값이 제거되었습니다.", "");
            cleanMessage = cleanMessage.Replace("트리거가 발생하여 트랜잭션이 종료되었습니다. 일괄 처리가 중단되었습니다.", "");

            cleanMessage = cleanMessage.Replace("警告: 聚合或其他 SET 操作消除了 Null 值。", "");
            cleanMessage = cleanMessage.Replace("事务在触发器中结束。批处理已中止。", "");

            // Two spaces follow the exclamation mark in this Norwegian text, and Replace only
            // removes it if the spacing matches exactly.
            cleanMessage = cleanMessage.Replace("Advarsel!  Nullverdi er fjernet av en aggregering eller annen SET-operasjon.", "");
            cleanMessage = cleanMessage.Replace("Transaksjonen sluttet i utløseren. Bunken er avbrutt.", "");

            // This garbage cleans up warning messages that happen on linux server
            cleanMessage = Regex.Replace(cleanMessage, "Transaction count after EXECUTE indicates a mismatching number of BEGIN and COMMIT statements. Previous count = \\d+, current count = \\d+.", "").Trim();

            // The transaction-count notices carry varying counts, so these use Regex.Replace with
            // \d+ for the numbers. An unescaped '.' in a pattern matches any character, which also
            // covers the final full stop. Trim after each removal drops the whitespace left around
            // the gap.
            cleanMessage = Regex.Replace(cleanMessage, "Die Transaktionsanzahl nach EXECUTE deutet auf eine nicht übereinstimmende Anzahl von BEGIN- und COMMIT-Anweisungen hin. Vorherige Anzahl = \\d+, aktuelle Anzahl = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Le nombre des transactions après EXECUTE indique un nombre différent d'instructions BEGIN et COMMIT. Nombre précédent = \\d+, nombre actuel = \\d+.", "").Trim();

            // The Japanese and Chinese patterns use full-width punctuation such as '、', '，' and
            // '。', which must stay as written for the match to succeed.
            cleanMessage = Regex.Replace(cleanMessage, "EXECUTE 後のトランザクション数は、BEGIN ステートメントと COMMIT ステートメントの数が一致していないことを示しています。以前の数 = \\d+、現在の数 = \\d+。", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Optællingen af transaktioner efter EXECUTE angiver, at der ikke er samme antal BEGIN- og COMMIT-sætninger. Tidligere antal = \\d+, aktuelt antal = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "El recuento de transacciones después de EXECUTE indica un número no coincidente de instrucciones BEGIN y COMMIT. Recuento anterior = \\d+, recuento actual = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Il numero delle transazioni dopo l'esecuzione di EXECUTE indica un numero di istruzioni BEGIN e COMMIT non corrispondente. Numero di transazioni precedente: \\d+, numero di transazioni corrente: \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Het transactieaantal na EXECUTE geeft een niet-overeenkomend aantal instructies BEGIN en COMMIT aan. Vorig aantal = \\d+, huidig aantal = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "A contagem de transações após EXECUTE indica uma falta de correspondência ente o número de instruções BEGIN e COMMIT. Contagem anterior = \\d+, contagem atual = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "EXECUTE-kohteen jälkeinen tapahtumien määrä ilmaisee, että BEGIN- ja COMMIT-lausekkeiden määrä ei täsmää. Aiempi määrä = \\d+, nykyinen määrä = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Transaktionsantalet efter EXECUTE tyder på ett felaktigt antal BEGIN- och COMMIT-instruktioner. Tidigare antal = \\d+, aktuellt antal = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Podle počtu transakcí po příkazu EXECUTE se neshodují počty příkazů BEGIN a COMMIT. Předchozí počet = \\d+, aktuální počet = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Az EXECUTE utasítás utáni tranzakciószám a BEGIN és a COMMIT utasítások nem egyező számára utal. Az előző szám = \\d+, a jelenlegi szám = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Liczba transakcji po poleceniu EXECUTE wskazuje na niezgodną liczbę instrukcji BEGIN i COMMIT. Poprzednia liczba = \\d+, obecna liczba = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Από το πλήθος συναλλαγών μετά το EXECUTE προκύπτει ασυμφωνία αριθμού προτάσεων BEGIN και COMMIT. Προηγούμενο πλήθος = \\d+, τρέχον πλήθος = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "Счетчик транзакций после выполнения EXECUTE показывает несовпадение числа инструкций BEGIN и COMMIT. Предыдущее число = \\d+, текущее число = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "EXECUTE'ten sonraki işlem sayısı BEGIN ve COMMIT deyimlerinin sayılarının eşleşmediğini gösterir. Önceki sayım = \\d+, şu anki sayım = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "O número de transações após EXECUTE indica um número incompatível das instruções BEGIN e COMMIT. Número anterior = \\d+, número atual = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "EXECUTE 之後的交易計數顯示 BEGIN 和 COMMIT 陳述式數目不相符。前次計數 = \\d+，目前的計數 = \\d+。", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "EXECUTE 후 트랜잭션 개수는 BEGIN 및 COMMIT 문 수가 일치하지 않음을 나타냅니다. 이전 개수 = \\d+, 현재 개수 = \\d+.", "").Trim();

            cleanMessage = Regex.Replace(cleanMessage, "EXECUTE 后的事务计数指示 BEGIN 和 COMMIT 语句的数目不匹配。上一计数 = \\d+，当前计数 = \\d+。", "").Trim();

            // The expected shape is '###<code>$$$<one separator char><message>'. Only the first
            // '###' and the first '$$$' count, and any text before the marker is dropped along
            // with it.
            var codeIndex = cleanMessage.IndexOf("###");
            if (codeIndex > -1)
            {
                var messageIndex = cleanMessage.IndexOf("$$$");
                // '$$$' is searched from the start of the string, not after '###', so it must
                // follow the code. A '$$$' at position 0 counts as missing and leaves the message
                // whole with key -1.
                if (messageIndex > 0)
                {
                    // TryParse reads the text strictly between the markers. Non-numeric or
                    // overflowing text sets the token to 0, not -1; for example '###abc$$$ x'
                    // yields key 0 and message 'x'.
                    int.TryParse(cleanMessage.Substring(codeIndex + 3, messageIndex - (codeIndex + 3)), out token);

                    // Skips the three '$' characters plus one more, normally the space after them.
                    // Math.Min keeps a marker at the very end from throwing and gives an empty
                    // message instead, so '###7$$$' yields (7, '').
                    cleanMessage = cleanMessage.Substring(System.Math.Min(messageIndex + 4, cleanMessage.Length));
                }
            }

            return new KeyValuePair<int, string>(token, cleanMessage);
        }

        // Enhanced Debugging for SQL Errors
        public static string SqlExceptionToString(this SqlException ex)
        {
            // Joins the fields with Environment.NewLine. The Procedure line is added only when the
            // name is non-empty; without it the text ends with the line-number line and a trailing
            // line break.
            return "Error number: " + ex.Number + System.Environment.NewLine +
                "Error message: " + ex.Message + System.Environment.NewLine +
                "Line number: " + ex.LineNumber + System.Environment.NewLine +
                (!string.IsNullOrEmpty(ex.Procedure) ? ("Procedure: " + ex.Procedure) : string.Empty);
        }
    }
}
