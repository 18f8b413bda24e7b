// Plays the load-test script host's part: creates the proxy as the host's script does, points it at
// the service's address and calls each operation once, printing what comes back.
namespace Example {
    using System;
    using System.Linq;
    using Mercury.LR.NETProxy;

    public class Action {

        /// <summary>
        /// Main expects three arguments: the service URL, a customer ID and a base-points amount.
        /// It throws IndexOutOfRangeException if an argument is missing, and FormatException from
        /// int.Parse if the last two are not integers.
        /// </summary>
        static void Main(string[] args) {
            var service = new LoyaltyPointsService();
            service.Url = args[0];
            int customerId = int.Parse(args[1]), basePoints = int.Parse(args[2]);
            string machineName = Environment.MachineName;

            Console.WriteLine("GetVersion: " + service.GetVersion());
            Console.WriteLine("IsServiceAlive: " + service.IsServiceAlive().IsAlive);
            Console.WriteLine("IsServiceHealthy: " + service.IsServiceHealthy().IsHealthy);

            // Each ...Specified flag tells XmlSerializer to send its paired value. If a flag is
            // left false, that value is left out of the message, so PointType would not reach the
            // service.
            var subTypes = service.GetPointSubTypes(new GetPointSubTypesRequest { MachineName = machineName,
                PointType = PointType.SalesTransaction, PointTypeSpecified = true }).PointSubTypeList;
            Console.WriteLine("GetPointSubTypes: " + string.Join(", ", subTypes.Select(s => s.PointSubTypeId + " " + s.Name + " (channels " + string.Join(" ", s.Channels) + ")")));

            // The activity uses the first sub type returned and that sub type's first channel. An
            // empty list from the service would throw here. A new GUID is made on every run, so
            // repeated runs never reuse a reference.
            var sent = service.SendPointsActivity(new SendPointsActivityRequest { MachineName = machineName, PointsActivityInfo = new PointsActivityInfo {
                CustomerId = customerId, CustomerIdSpecified = true, PointType = PointType.SalesTransaction, PointTypeSpecified = true,
                PointSubTypeId = subTypes[0].PointSubTypeId, PointSubTypeIdSpecified = true,
                Channel = new Channel { ChannelID = subTypes[0].Channels[0], ChannelIDSpecified = true },
                BasePoints = basePoints, BasePointsSpecified = true, ReferenceGuid = Guid.NewGuid().ToString() } });
            // PointInfo is read with ?. because the response may carry no PointInfo. In that case
            // the delta and balance print as empty text.
            Console.WriteLine("SendPointsActivity: " + sent.ResponseType + " delta " + sent.PointInfo?.Delta + " balance " + sent.PointInfo?.AvailableBalance);

            var balance = service.GetPointsBalance(new GetPointsBalanceRequest { MachineName = machineName, CustomerID = customerId, CustomerIDSpecified = true });
            Console.WriteLine("GetPointsBalance: " + balance.ResponseType + " available " + balance.AvailableBalance + " lifetime " + balance.LifeTimeBalance + " at " + balance.TimeStamp);

            // StartDate and EndDate are left unspecified. This one request object asks for page 1
            // of up to 10 items and is reused below for GetAllPointsHistory.
            var request = new GetPointsHistoryRequest { MachineName = machineName, CustomerID = customerId, CustomerIDSpecified = true,
                PageNumber = 1, PageNumberSpecified = true, NumberOfItemsPerPage = 10, NumberOfItemsPerPageSpecified = true };
            var history = service.GetPointsHistory(request);
            Console.WriteLine("GetPointsHistory: " + history.ResponseType + " " + history.TotalNumberOfItems + " items, balance " + history.PointInfo?.AvailableBalance);
            // A null Items array is looped over as an empty one, so only the summary line prints.
            foreach (var item in history.Items ?? new PointsActivityInfo[0])
                Console.WriteLine("  " + item.EventDate + " " + item.PointType + " subtype " + item.PointSubTypeId + " channel " + item.Channel.ChannelID + " base " + item.BasePoints + " " + item.ReferenceGuid);
            var all = service.GetAllPointsHistory(request);
            // Items?.Length prints as empty text when no items come back.
            Console.WriteLine("GetAllPointsHistory: " + all.ResponseType + " " + all.Items?.Length + " items");
            // Under Mono the process can otherwise linger up to a minute after Main returns, on an idle pool thread.
            Environment.Exit(0);
        }
    }
}
