/*
 * Runs the LoyaltyPointsService proxy against an in-process LoyaltyServer over loopback HTTP.
 * xUnit builds a new instance of this class for each test, so every test gets its own server and
 * freshly seeded customers, and Dispose stops that server afterwards. The Activity and History
 * helpers build requests with every Specified flag set. Each test then checks one operation's
 * result against numbers worked out from the activities it has just sent.
 */
namespace Tests {
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using Mercury.LR.NETProxy;
    using Stubs;
    using Xunit;

    public class LoyaltyPointsServiceTests : IDisposable {

        readonly LoyaltyServer server;

        readonly LoyaltyPointsService service = new LoyaltyPointsService();

        public LoyaltyPointsServiceTests() {
            // Port 0 lets the operating system pick a free port. The probe listener is stopped at
            // once so that LoyaltyServer can bind the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The proxy URL adds a path under the server's root prefix. HttpListener passes any
            // path under that prefix to the server.
            service.Url = "http://127.0.0.1:" + port + "/LoyaltyPointsService.svc";
            server = new LoyaltyServer("http://127.0.0.1:" + port + "/");
            server.Start();
        }

        public void Dispose() {
            server.Stop();
        }

        /// <summary>
        /// Every activity uses channel 1 and a fresh ReferenceGuid, so repeated sends within one
        /// test are never rejected as duplicates. BonusPointsSpecified is true even when
        /// bonusPoints is null.
        /// </summary>
        static SendPointsActivityRequest Activity(int customerId, PointType type, int subTypeId, int basePoints, int? bonusPoints, DateTime eventDate) {
            return new SendPointsActivityRequest { PointsActivityInfo = new PointsActivityInfo {
                CustomerId = customerId, CustomerIdSpecified = true, PointType = type, PointTypeSpecified = true,
                PointSubTypeId = subTypeId, PointSubTypeIdSpecified = true, Channel = new Channel { ChannelID = 1, ChannelIDSpecified = true },
                BasePoints = basePoints, BasePointsSpecified = true, BonusPoints = bonusPoints, BonusPointsSpecified = true,
                EventDate = eventDate, EventDateSpecified = true, ReferenceGuid = Guid.NewGuid().ToString() } };
        }

        SendPointsActivityResponse Send(int customerId, PointType type, int subTypeId, int basePoints, int? bonusPoints, DateTime eventDate) {
            return service.SendPointsActivity(Activity(customerId, type, subTypeId, basePoints, bonusPoints, eventDate));
        }

        /// <summary>
        /// Pages hold two items, which keeps three activities enough to test paging. No dates are
        /// set.
        /// </summary>
        GetPointsHistoryRequest History(int customerId, int pageNumber) {
            return new GetPointsHistoryRequest { CustomerID = customerId, CustomerIDSpecified = true,
                PageNumber = pageNumber, PageNumberSpecified = true, NumberOfItemsPerPage = 2, NumberOfItemsPerPageSpecified = true };
        }

        [Fact]
        public void GetVersionReturnsTheServiceVersion() {
            // The expected value is read from LoyaltyServer's own assembly, because that is what
            // the server reports.
            Assert.Equal(typeof(LoyaltyServer).Assembly.GetName().Version.ToString(), service.GetVersion());
        }

        [Fact]
        public void IsServiceAliveReturnsTrue() {
            Assert.True(service.IsServiceAlive().IsAlive);
        }

        [Fact]
        public void IsServiceHealthyReturnsTrue() {
            Assert.True(service.IsServiceHealthy().IsHealthy);
        }

        [Fact]
        public void GetPointsBalanceSumsTheActivities() {
            // The sale adds 100 + 5 = 105 points and the redemption subtracts 30. So the available
            // balance is 75, and the lifetime balance counts only the positive 105.
            Send(1001, PointType.SalesTransaction, 10, 100, 5, DateTime.Now);
            Send(1001, PointType.RewardRedemption, 20, 30, null, DateTime.Now);
            var balance = service.GetPointsBalance(new GetPointsBalanceRequest { CustomerID = 1001, CustomerIDSpecified = true });
            Assert.Equal(GetPointsBalanceResponseType.Success, balance.ResponseType);
            Assert.Equal(1001, balance.CustomerID);
            Assert.Equal(75, balance.AvailableBalance);
            Assert.Equal(105, balance.LifeTimeBalance);
        }

        [Fact]
        public void GetPointsHistoryPagesNewestFirst() {
            for (int day = 1; day <= 3; day++)
                Send(1002, PointType.SalesTransaction, 10, day * 10, 0, new DateTime(2026, 1, day));
            var history = service.GetPointsHistory(History(1002, 1));
            Assert.Equal(GetPointsHistoryResponseType.Success, history.ResponseType);
            Assert.Equal(3, history.TotalNumberOfItems);
            Assert.Equal(new[] { 30, 20 }, history.Items.Select(i => i.BasePoints));
            Assert.Equal(60, history.PointInfo.AvailableBalance);
        }

        [Fact]
        public void GetAllPointsHistoryReturnsEveryActivityInTheDates() {
            for (int day = 1; day <= 3; day++)
                Send(1002, PointType.SalesTransaction, 10, day * 10, 0, new DateTime(2026, 1, day));
            var request = History(1002, 1);
            // A start date of January 2 drops the day-1 activity. Delta sums only the matched
            // activities (20 + 30 = 50), while AvailableBalance still covers the whole history
            // (60).
            request.StartDate = new DateTime(2026, 1, 2);
            request.StartDateSpecified = true;
            var history = service.GetAllPointsHistory(request);
            Assert.Equal(new[] { 30, 20 }, history.Items.Select(i => i.BasePoints));
            Assert.Equal(50, history.PointInfo.Delta);
            Assert.Equal(60, history.PointInfo.AvailableBalance);
        }

        [Fact]
        public void SendPointsActivityRecordsTheActivity() {
            // The sale adds 40 + 2 = 42. The redemption's delta is -10, leaving 42 - 10 = 32.
            Send(1003, PointType.SalesTransaction, 10, 40, 2, DateTime.Now);
            var response = Send(1003, PointType.RewardRedemption, 20, 10, 0, DateTime.Now);
            Assert.Equal(SendPointsActivityResponseType.Success, response.ResponseType);
            Assert.Equal(-10, response.PointInfo.Delta);
            Assert.Equal(32, response.PointInfo.AvailableBalance);
        }

        [Fact]
        public void GetPointSubTypesReturnsThoseOfThePointType() {
            // Only sub type 20, "Reward", has the RewardRedemption type, and its channels are 1
            // and 2.
            var response = service.GetPointSubTypes(new GetPointSubTypesRequest { PointType = PointType.RewardRedemption, PointTypeSpecified = true });
            var subType = Assert.Single(response.PointSubTypeList);
            Assert.Equal(PointType.RewardRedemption, subType.PointType);
            Assert.Equal("Reward", subType.Name);
            Assert.Equal(new[] { 1, 2 }, subType.Channels);
        }

        [Fact]
        public void BeginEndPairsCallTheService() {
            // Each Begin call passes no callback and no state. The matching End call waits for the
            // reply and returns it, so results compare as in the synchronous calls.
            Assert.Equal(service.GetVersion(), service.EndGetVersion(service.BeginGetVersion(null, null)));
            Assert.True(service.EndIsServiceAlive(service.BeginIsServiceAlive(null, null)).IsAlive);
            Assert.True(service.EndIsServiceHealthy(service.BeginIsServiceHealthy(null, null)).IsHealthy);
            var subTypes = service.EndGetPointSubTypes(service.BeginGetPointSubTypes(new GetPointSubTypesRequest { PointType = PointType.Event, PointTypeSpecified = true }, null, null));
            Assert.Equal("Promotion", Assert.Single(subTypes.PointSubTypeList).Name);
            // This Event activity is customer 1001's only one in this test, so the balance is 12 +
            // 3 = 15, and both history calls return that single item.
            var sent = service.EndSendPointsActivity(service.BeginSendPointsActivity(Activity(1001, PointType.Event, 30, 12, 3, DateTime.Now), null, null));
            Assert.Equal(15, sent.PointInfo.AvailableBalance);
            var balance = service.EndGetPointsBalance(service.BeginGetPointsBalance(new GetPointsBalanceRequest { CustomerID = 1001, CustomerIDSpecified = true }, null, null));
            Assert.Equal(15, balance.AvailableBalance);
            Assert.Equal(12, Assert.Single(service.EndGetPointsHistory(service.BeginGetPointsHistory(History(1001, 1), null, null)).Items).BasePoints);
            Assert.Equal(3, Assert.Single(service.EndGetAllPointsHistory(service.BeginGetAllPointsHistory(History(1001, 1), null, null)).Items).BonusPoints);
        }

        [Fact]
        public void UnknownCustomerComesBackAsCustomerIDNotFound() {
            // Customer 9999 is not among the seeded customers.
            var balance = service.GetPointsBalance(new GetPointsBalanceRequest { CustomerID = 9999, CustomerIDSpecified = true });
            Assert.Equal(GetPointsBalanceResponseType.CustomerIDNotFound, balance.ResponseType);
        }

        [Fact]
        public void NullBonusPointsComesBackAsNull() {
            // A null bonus counts as 0, so the delta is just the base points of 7. The history
            // then shows that the null bonus survives the round trip.
            Assert.Equal(7, Send(1001, PointType.SalesTransaction, 10, 7, null, DateTime.Now).PointInfo.Delta);
            var item = Assert.Single(service.GetAllPointsHistory(History(1001, 1)).Items);
            Assert.Null(item.BonusPoints);
            Assert.Equal(7, item.BasePoints);
        }

        [Fact]
        public void PageOneOfNoItemsIsInRangeAndPageTwoIsNot() {
            // Customer 1003 has no activity in this test. Page 1 still returns Success with an
            // empty list, because out of range is reported only for pages after the first. Page 2
            // skips 2 items, which is at least the count of 0, so it is out of range.
            var first = service.GetPointsHistory(History(1003, 1));
            Assert.Equal(GetPointsHistoryResponseType.Success, first.ResponseType);
            Assert.Empty(first.Items);
            Assert.Equal(GetPointsHistoryResponseType.RequestedPageOutOfRange, service.GetPointsHistory(History(1003, 2)).ResponseType);
        }
    }
}
