/*
 * Displays DateTime values and their text as produced on the client next to what the server
 * returns for them, so any shift in value or kind across a round trip can be seen. OnLoadData sets
 * each client-side text at once and fires all server calls without waiting. Each completion
 * handler fills only its own server-side text block, so the order in which replies arrive does not
 * matter.
 */
namespace WorkBook.Client.Views.Development.DateTimeTest {
    using System;
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    using Server.Services.Development.DateTimeTest;
    using System.ServiceModel.DomainServices.Client;

    [UriMapping("Development/DateTimeTest/Main")]
    public partial class DateTimeTestPage : BasePageView {

       private readonly DataTimeDomainContext domainContext = new DataTimeDomainContext();
       
        public DateTimeTestPage() {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload) {
            // Тест1.
            // Проверяем, внесло ли какие-либо изменения в DateTime, круговой обход типа
            // DateTime.Now - > сервер - > DateTime.Now на стороне клиента.
            DateTime dtnow = DateTime.Now;
            // This single dtnow read is reused by Tests 1, 3 and 4, so every row built from it
            // refers to the same instant.
            DateTimeRoundTripDateTimeNowClientSide.Text = dtnow.ToString();
            domainContext.RoundTripNoConversion(dtnow).Completed += (ss, ee) => {
                                                                        // The sender is the finished invoke operation; its
                                                                        // Value is the DateTime the server sent back, shown
                                                                        // with the client's ToString for comparison with the
                                                                        // client-side row.
                                                                        var iop = ss as InvokeOperation<DateTime>;
                                                                        DateTimeRoundTripDateTimeNowServerSide.Text = iop.Value.ToString();
                                                                    };

            // Тест2. Тоже, что и Тест1, только с использованием DateTime.UtcNow
            DateTime dtutcnow = DateTime.UtcNow;
            // DateTime.UtcNow yields Kind Utc, while dtnow has Kind Local, so this row shows how a
            // UTC value comes back from the same call.
            DateTimeRoundTripDateTimeUtcNowClientSide.Text = dtutcnow.ToString();
            domainContext.RoundTripNoConversion(dtutcnow).Completed += (ss, ee) => {
                                                                           var iop = ss as InvokeOperation<DateTime>;
                                                                           DateTimeRoundTripDateTimeUtcNowServerSide.Text = iop.Value.ToString();
                                                                       };

            // Тест3. Проверяем, вносит ли toString какие-либо изменения, в стиле DateTime.toString() на клиенте и сервере
            DateTimeNowServerToStringClientSide.Text = dtnow.ToString();
            // Here the server does the formatting, so the two texts compare server and client
            // ToString of one value.
            domainContext.GetDateTimeString(dtnow).Completed += (ss, ee) => {
                                                                   var iop = ss as InvokeOperation<String>;
                                                                   DateTimeNowServerToStringServerSide.Text = iop.Value;
                                                               };

            DateTimeUtcNowServerToStringClientSide.Text = dtutcnow.ToString();
            domainContext.GetDateTimeString(dtutcnow).Completed += (ss, ee) => {
                                                                      var iop = ss as InvokeOperation<String>;
                                                                      DateTimeUtcNowServerToStringServerSide.Text = iop.Value;
                                                                  };

            // Тест4. Тоже, что и Тест3, только DateTimeKind изменяется на DateTimeKind.Local  
            DateTime dtnowLocal = new DateTime(dtnow.Ticks, DateTimeKind.Local);
            // DateTime.Now already returns Kind Local, so dtnowLocal has the same ticks and kind
            // as dtnow.
            DateTimeKindLocalServerToStringClientSide.Text = dtnowLocal.ToString();
            domainContext.GetDateTimeString(dtnowLocal).Completed += (ss, ee) => {
                                                                        var iop = ss as InvokeOperation<String>;
                                                                        DateTimeKindLocalServerToStringServerSide.Text = iop.Value;
                                                                    };
        }
    }
}
