// Stand-in for the loyalty points web service, which can't be reached from here: a small SOAP 1.1
// server on loopback that does the service's work in memory over a few seeded customers, channels and
// point subtypes. It reads and writes the messages with the proxy's own classes.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using Mercury.LR.NETProxy;

    public class LoyaltyServer {

        const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly int[] Customers = { 1001, 1002, 1003 };

        static readonly int[] Channels = { 1, 2, 3 };

        static readonly PointSubType[] SubTypes = {
            SubType(10, "Purchase", PointType.SalesTransaction, 1, 2, 3),
            SubType(11, "Online purchase", PointType.SalesTransaction, 2),
            SubType(20, "Reward", PointType.RewardRedemption, 1, 2),
            SubType(30, "Promotion", PointType.Event, 2, 3),
            SubType(40, "Goodwill", PointType.Appeasement, 1),
        };

        readonly HttpListener listener = new HttpListener();

        readonly Dictionary<int, List<PointsActivityInfo>> activities = Customers.ToDictionary(id => id, id => new List<PointsActivityInfo>());

        public LoyaltyServer(string prefix) {
            listener.Prefixes.Add(prefix);
        }

        static void Main(string[] args) {
            new LoyaltyServer(args[0]).Start();
            Console.WriteLine("Loyalty points service listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        static PointSubType SubType(int id, string name, PointType type, params int[] channels) {
            return new PointSubType { PointSubTypeId = id, PointSubTypeIdSpecified = true, Name = name,
                PointType = type, PointTypeSpecified = true, Channels = channels };
        }

        public void Start() {
            listener.Start();
            new Thread(() => {
                while (true) {
                    HttpListenerContext context;
                    try {
                        context = listener.GetContext();
                    } catch (Exception) {
                        return;
                    }
                    Serve(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() {
            listener.Close();
        }

        void Serve(HttpListenerContext context) {
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (var writer = XmlWriter.Create(context.Response.OutputStream)) {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("Body", SoapNamespace);
                try {
                    var document = new XmlDocument();
                    document.Load(context.Request.InputStream);
                    var operation = (XmlElement)document.GetElementsByTagName("Body", SoapNamespace)[0].SelectSingleNode("*");
                    string op = operation.LocalName, ns = operation.NamespaceURI;
                    var method = typeof(LoyaltyPointsService).GetMethod(op) ?? throw new NotSupportedException("unknown operation " + op);
                    var parameters = method.GetParameters();
                    object request = parameters.Length == 0 ? null : new XmlSerializer(parameters[0].ParameterType, new XmlRootAttribute("request") { Namespace = ns })
                        .Deserialize(new XmlNodeReader(operation.SelectSingleNode("*")));
                    object result = Handle(op, request);
                    writer.WriteStartElement(op + "Response", ns);
                    new XmlSerializer(method.ReturnType, new XmlRootAttribute(op + "Result") { Namespace = ns }).Serialize(writer, result);
                } catch (Exception e) {
                    context.Response.StatusCode = 500;
                    writer.WriteStartElement("Fault", SoapNamespace);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", e.Message);
                }
                writer.WriteEndDocument();
            }
            context.Response.Close();
        }

        object Handle(string op, object request) {
            switch (op) {
                case "GetVersion":
                    return typeof(LoyaltyServer).Assembly.GetName().Version.ToString();
                case "IsServiceAlive":
                    return new IsServiceAliveResponse { IsAlive = true, IsAliveSpecified = true };
                case "IsServiceHealthy":
                    return new IsServiceHealthyResponse { IsHealthy = true, IsHealthySpecified = true };
                case "GetPointSubTypes":
                    var subTypesRequest = (GetPointSubTypesRequest)request;
                    return new GetPointSubTypesResponse { PointSubTypeList = SubTypes.Where(s => !subTypesRequest.PointTypeSpecified || s.PointType == subTypesRequest.PointType).ToArray() };
                case "SendPointsActivity":
                    return SendPointsActivity(((SendPointsActivityRequest)request).PointsActivityInfo);
                case "GetPointsBalance":
                    return GetPointsBalance(((GetPointsBalanceRequest)request).CustomerID);
                case "GetPointsHistory":
                    return GetPointsHistory((GetPointsHistoryRequest)request, true);
                case "GetAllPointsHistory":
                    return GetPointsHistory((GetPointsHistoryRequest)request, false);
            }
            throw new NotSupportedException("unknown operation " + op);
        }

        static int Delta(PointsActivityInfo activity) {
            int points = activity.BasePoints + (activity.BonusPoints ?? 0);
            return activity.PointType == PointType.RewardRedemption ? -points : points;
        }

        static PointInfo Balance(List<PointsActivityInfo> history, int delta) {
            return new PointInfo { AvailableBalance = history.Sum(Delta), AvailableBalanceSpecified = true, Delta = delta, DeltaSpecified = true };
        }

        SendPointsActivityResponse SendPointsActivity(PointsActivityInfo activity) {
            var response = new SendPointsActivityResponse { ResponseTypeSpecified = true };
            List<PointsActivityInfo> history;
            var subType = SubTypes.FirstOrDefault(s => s.PointSubTypeId == activity.PointSubTypeId);
            if (!activities.TryGetValue(activity.CustomerId, out history))
                response.ResponseType = SendPointsActivityResponseType.CustomerIDNotFound;
            else if (activity.Channel == null)
                response.ResponseType = SendPointsActivityResponseType.ChannelIDRequired;
            else if (!Channels.Contains(activity.Channel.ChannelID))
                response.ResponseType = SendPointsActivityResponseType.ChannelIDNotFound;
            else if (activity.PointSubTypeId == null)
                response.ResponseType = SendPointsActivityResponseType.PointSubTypeIDRequired;
            else if (subType == null)
                response.ResponseType = SendPointsActivityResponseType.PointSubTypeIDNotFound;
            else if (subType.PointType != activity.PointType)
                response.ResponseType = SendPointsActivityResponseType.PointSubTypeIdNotValidForPointType;
            else if (activity.BasePoints < 0)
                response.ResponseType = SendPointsActivityResponseType.BasePointsCannotBeNegative;
            else if (activity.BonusPoints < 0)
                response.ResponseType = SendPointsActivityResponseType.BonusPointsCannotBeNegative;
            else if (activity.ReferenceGuid != null && activities.Values.Any(list => list.Any(a => a.ReferenceGuid == activity.ReferenceGuid)))
                response.ResponseType = SendPointsActivityResponseType.DuplicateReferenceGUID;
            else {
                if (!activity.EventDateSpecified)
                    activity.EventDate = DateTime.Now;
                activity.EventDateSpecified = true;
                history.Add(activity);
                response.ResponseType = SendPointsActivityResponseType.Success;
                response.PointInfo = Balance(history, Delta(activity));
            }
            return response;
        }

        GetPointsBalanceResponse GetPointsBalance(int customerId) {
            List<PointsActivityInfo> history;
            if (!activities.TryGetValue(customerId, out history))
                return new GetPointsBalanceResponse { ResponseType = GetPointsBalanceResponseType.CustomerIDNotFound, ResponseTypeSpecified = true };
            return new GetPointsBalanceResponse { ResponseType = GetPointsBalanceResponseType.Success, ResponseTypeSpecified = true,
                CustomerID = customerId, CustomerIDSpecified = true,
                AvailableBalance = history.Sum(Delta), AvailableBalanceSpecified = true,
                LifeTimeBalance = history.Select(Delta).Where(d => d > 0).Sum(), LifeTimeBalanceSpecified = true,
                TimeStamp = DateTime.Now, TimeStampSpecified = true };
        }

        GetPointsHistoryResponse GetPointsHistory(GetPointsHistoryRequest request, bool paged) {
            var response = new GetPointsHistoryResponse { ResponseType = GetPointsHistoryResponseType.CustomerIDNotFound, ResponseTypeSpecified = true };
            List<PointsActivityInfo> history;
            if (!activities.TryGetValue(request.CustomerID, out history))
                return response;
            var matched = history.Where(a => !(a.EventDate < request.StartDate) && !(a.EventDate > request.EndDate)).OrderByDescending(a => a.EventDate).ToList();
            response.ResponseType = GetPointsHistoryResponseType.Success;
            response.TotalNumberOfItems = matched.Count;
            response.TotalNumberOfItemsSpecified = true;
            response.PointInfo = Balance(history, matched.Sum(Delta));
            if (!paged) {
                response.Items = matched.ToArray();
                return response;
            }
            int skip = (request.PageNumber - 1) * request.NumberOfItemsPerPage;
            if (request.PageNumber > 1 && skip >= matched.Count)
                response.ResponseType = GetPointsHistoryResponseType.RequestedPageOutOfRange;
            else
                response.Items = matched.Skip(skip).Take(request.NumberOfItemsPerPage).ToArray();
            return response;
        }
    }
}
