using Priotalker.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Net.WebSockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Priotalker.Helpers;
using System.Threading;
using Geo.Common.Lib.Helpers;
using BelbeTra.Proto3;
using Geo.Common.Lib;
using Google.Protobuf.WellKnownTypes;
using Priotalker.Shared;
using Microsoft.Maui.Storage;
using Google.Protobuf;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

#if ANDROID29_0_OR_GREATER
using Android.Systems;
using static Android.Provider.Telephony;
using static Android.Content.ClipData;
#endif


namespace Priotalker.Data
{
    public class WebSocket
    {
        private BelbeTra.Proto3.FmsItsMessage Message { get; set; }
        private BelbeTra.Proto3.FmsItsMessage LocationMessage { get; set; }
        private ClientWebSocket? ws { get; set; }
        private PeriodicTimer? timer { get; set; }
        private CancellationTokenSource TimerToken;
        private Task _TimerTask;
       

        private Microsoft.AspNetCore.Components.NavigationManager Navigation { get; set; }
        public LocationData LocationData { get; set; }
        public TrafficLightModel TrafficLights { get; set; }
        private List<Location>? TrafficLightLocations { get; set; }
        public SortedDictionary<Timestamp, EventInfo>? PriorityMessages {  get; set; }
        public MatrixSign MatrixSignsCurrent { get; set; }
        public MatrixSign MatrixSignsFuture { get; set; }
        public OvertakingBan OvertakingBan { get; set; }       
        public RestrictedAccessModel RestrictedAccess { get; set; }
        public WildlifeCrossingModel WildlifeCrossing { get; set; }
        private LocationService LocationService = new LocationService();
        private RestrictedAccessService RestrictedAccessService = new();
        private MatrixService MatrixService = new();
        private UserService userService = new UserService();
        private VehicleModel Vehicle { get; set; }

        public DateTime Date { get; set; }
        public event Action Update;
        private PermissionCheck Permissions;
        private ConnectivityCheck Connectivity;

        public WebSocket(Microsoft.AspNetCore.Components.NavigationManager nav, VehicleModel vehicle)
        {
            Message = null;
            LocationMessage = null;
            ws = new ClientWebSocket();
           
            Navigation = nav;
            LocationData = new LocationData();
            TrafficLights = new TrafficLightModel();
            TrafficLightLocations = new List<Location>();
            PriorityMessages = new SortedDictionary<Timestamp, EventInfo>();
            MatrixSignsCurrent = new MatrixSign();
            MatrixSignsFuture = new MatrixSign();
            OvertakingBan = new OvertakingBan();
            RestrictedAccess = new RestrictedAccessModel();
            WildlifeCrossing = new WildlifeCrossingModel();
            // This needs to run for the whole application
            Microsoft.Maui.Devices.DeviceDisplay.Current.KeepScreenOn = true;
            Vehicle = vehicle;
            Date = DateTime.Now;
            Permissions = new PermissionCheck();
            Connectivity = new ConnectivityCheck();
            defaultJsonSettings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());

        }

        private async Task Connection(ClientWebSocket ws)
        {
            try
            {
                if (ws.State != WebSocketState.Open)
                {
                    var websocketUrl = GetWebsocketUrl();
                    ws.Options.SetRequestHeader("UdapEnvironment", Preferences.Get("Environment", ""));
                    ws.Options.SetRequestHeader("Authorization", "bearer " + userService.GetAccessToken());
                    await ws.ConnectAsync(new Uri(websocketUrl), CancellationToken.None);
                    UpdateLocationMessage newUpdate = new UpdateLocationMessage(this.Vehicle.Id, LocationService.Latitude, LocationService.Longitude, LocationService.Speed, LocationService.Heading, LocationService.Quality);
                    LocationMessage = newUpdate.LocationMessage;
                    this.SendInitialLocation(ws);
                }
            }
            catch (Exception ex)
            {
                Preferences.Default.Set("stopReloadWebsocket", true);
                await Task.Delay(5000);
            }
        }

        public void CloseWSConnection()
        {
            Console.WriteLine("CloseWSConnection");
            if (this.ws.State == WebSocketState.Open)
            {
                this.ws.CloseAsync(WebSocketCloseStatus.NormalClosure, "Changing vehicle", CancellationToken.None);
                Console.WriteLine("WSConnection closed");
            }
        }

        public async Task HandleSocket()
        {
            await Connection(this.ws);
            do
            {
                try
                {
                    await ReceiveMessage(this.ws);
                }
                catch (Exception ex)
                {                    
                }
            } while (this.ws.State == WebSocketState.Open);


        }

        private async Task ReceiveMessage(ClientWebSocket ws)
        {
            var buffer = new byte[1024 * 4];
            var stream = new MemoryStream();

            await Permissions.CheckPremissions();
            if (Permissions.permissionStatus == Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
            {
                Connectivity.CheckConnectivity();
                if (Connectivity.Status == true)
                {
                    try
                    {
                        if (ws.State == WebSocketState.Open)
                        {
                            Date = DateTime.Now;
                            WebSocketReceiveResult tempRes;
                            do
                            {
                                tempRes = await ws.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                                await stream.WriteAsync(buffer, 0, tempRes.Count);
                            } while (!tempRes.EndOfMessage);
                            Message = BelbeTra.Proto3.FmsItsMessage.Parser.ParseFrom(stream.ToArray());
                            HandleMessageType(ws, Message);
                        }
                    }
                    catch (Exception)
                    {
                        Navigation.NavigateTo(Navigation.Uri, forceLoad: true);
                    }
                }
                else
                {
                    LocationData.MessageText = "No Internet access";
                }

            }
            else
            {
                LocationData.MessageText = "No gps service available";
            }

        }


        private async Task ResponseMessage(ClientWebSocket ws, BelbeTra.Proto3.FmsItsMessage message)
        {
            try
            {

                byte[] protoMessage = message.ToByteArray();
                await Permissions.CheckPremissions();
                Connectivity.CheckConnectivity();
                if (Permissions.permissionStatus == Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
                {                    
                    if (Connectivity.Status == true)
                    {
                        if (ws.State == WebSocketState.Open)
                        {
                            await ws.SendAsync(protoMessage, WebSocketMessageType.Binary, true, CancellationToken.None).ConfigureAwait(false);
                        }
                    }
                    else
                    {
                        Navigation.NavigateTo(Navigation.Uri, forceLoad: true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private async void HandleMessageType(ClientWebSocket ws, BelbeTra.Proto3.FmsItsMessage message)
        {
            try
            {
                switch (message.MessageType)
                {
                    case BelbeTra.Proto3.MessageType.TimestampMessage:
                        if (message.Container.TimestampMessage.RequestTransmission != null)
                        {
                            message.Container.TimestampMessage.RequestReception = Timestamp.FromDateTime(DateTime.UtcNow);
                            message.VehicleId = this.Vehicle.Id;
                            message.Container.TimestampMessage.ResponseTransmission = Timestamp.FromDateTime(DateTime.UtcNow);
                            await this.ResponseMessage(ws, message);
                        }
                        break;
                    case BelbeTra.Proto3.MessageType.LocationUpdate:
                        break;
                    case BelbeTra.Proto3.MessageType.EventMessage:
                        EventHandler(ws, message);
                        break;
                    case BelbeTra.Proto3.MessageType.ErrorMessage:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private async void SendInitialLocation(ClientWebSocket ws)
        {
            if (this.LocationData.Latitude != 0 && this.LocationData.Longitude != 0)
            {
                this.StopTimer();
                this.timer = new PeriodicTimer(TimeSpan.FromSeconds(1));
                this.StartTimer(ws);
            }
            else
            {
                await Task.Delay(5000);
                this.SendInitialLocation(ws);
            }
        }

        private void EventHandler(ClientWebSocket ws, BelbeTra.Proto3.FmsItsMessage message)
        {

            var messageType = message.Container.InfoContainer.MessageType;
            switch (messageType)
            {
                case InfoContainer.Types.MessageType.New:
                    this.MessageTypeHandler(ws, message, messageType);
                    break;
                case InfoContainer.Types.MessageType.Update:
                    this.MessageTypeHandler(ws, message, messageType);
                    break;
                case InfoContainer.Types.MessageType.Delete:
                    this.MessageTypeHandler(ws, message, messageType);
                    break;
            }
        }

        private async Task LocationUpdater(ClientWebSocket ws)
        {           
            await SetResponseMessage(ws); // first message should be executed without delay
            while (!TimerToken.Token.IsCancellationRequested && await this.timer.WaitForNextTickAsync(TimerToken.Token))
            {                
                try
                {
                    await SetResponseMessage(ws);
                }
                catch (Exception ex)
                { }
            }
        }

        private async Task SetResponseMessage(ClientWebSocket ws)
        {
            if (ws.State != WebSocketState.Open)
            {
                return;
            }
            UpdateLocationMessage newUpdate = new UpdateLocationMessage(this.Vehicle.Id, LocationService.Latitude, LocationService.Longitude, LocationService.Speed, LocationService.Heading, LocationService.Quality);
            LocationMessage = newUpdate.LocationMessage;           
            await this.ResponseMessage(ws, LocationMessage);
        }

        public async void PageUpdater()
        {
            PeriodicTimer _periodicTimer = new PeriodicTimer(TimeSpan.FromMilliseconds(1000));
            while (await _periodicTimer.WaitForNextTickAsync())
            {
                try
                {
                    // Will update every 1000ms
                    LocationData.Speed = LocationService.Speed;
                    LocationData.speedIOS = LocationService.SpeedIos;
                    LocationData.Heading = LocationService.Heading;
                    LocationData.Latitude = LocationService.Latitude;
                    LocationData.Longitude = LocationService.Longitude;

                    if (TrafficLightLocations != null && TrafficLightLocations.Count > 0)
                    {
                        DistanceDeviceModel distanceLine = new DistanceDeviceModel();
                        distanceLine = getLowestDistanceToStopLine();
                        TrafficLights.DistanceDevice = distanceLine;
                    }


                    if (RestrictedAccess.entryLocation != null)
                    {
                        var distanceToRestrictedArea = DistanceToLocation(RestrictedAccess.entryLocation);

                        RestrictedAccess.distanceToRestrictedArea = distanceToRestrictedArea > -50 ? $"{distanceToRestrictedArea:F0} m" : string.Empty;
                    }

                    if (RestrictedAccess.lastTurnLocation != null)
                    {
                        var distanceToLastTurn = DistanceToLocation(RestrictedAccess.lastTurnLocation);

                        RestrictedAccess.distanceToLastTurn = distanceToLastTurn > -50 ? $"{distanceToLastTurn:F0} m" : string.Empty;
                    }

                    Update?.Invoke();
                }
                catch (NullReferenceException nrex)
                {}
                catch (Exception ex){
                }
            }
        }

        public DistanceDeviceModel getLowestDistanceToStopLine()
        {

            DistanceDeviceModel distanceDeviceModel = new DistanceDeviceModel();
            distanceDeviceModel.Device = TrafficLights.VRIID;
            var distance = getClosestStopLine(TrafficLightLocations);
            if (TrafficLights.DistanceDevice == null || TrafficLights.VRIID != TrafficLights.DistanceDevice.Device || distance <= TrafficLights.DistanceDevice.Distance)
            {
                distanceDeviceModel.Distance = distance;
            }
            else if (distance > TrafficLights.DistanceDevice.Distance && distanceDeviceModel.Device == TrafficLights.DistanceDevice.Device)
            {
                distanceDeviceModel.Distance = 0;
            }
            else
            {
                distanceDeviceModel = null;
            }
            return distanceDeviceModel;
        }
        public int getClosestStopLine(List<Location> trafficlightLocations)
        {
            var closestStopline = 0;
            var distances = new List<int>();
            foreach (var item in trafficlightLocations)
            {
                foreach (var point in item.Coordinates)
                {
                    var trafficLightLocation = new DistanceCalculator(point.Latitude, point.Longitude);
                    var currentPosition = new DistanceCalculator(LocationData.Latitude, LocationData.Longitude);
                    double distance = trafficLightLocation.DistanceTo(currentPosition, UnitOfLength.Kilometers) * 1000;
                    distances.Add((int)distance);
                }
            }
            if (distances.Count > 0)
            {
                closestStopline = distances.OrderBy(i => i).First();
            }
            return closestStopline;
            
        }

        private void MessageTypeHandler(ClientWebSocket ws, BelbeTra.Proto3.FmsItsMessage message, BelbeTra.Proto3.InfoContainer.Types.MessageType messageType)
        {
            try
            {
                var eventContainer = message.Container;
                switch (eventContainer.ContentContainer.ItsEventCode)
                {
                    case ItsEventCode.UnknownItsEventCode:
                        break;
                    case ItsEventCode.ChangedFrequencyRequest:
                        StopTimer();
                        TimeSpan timeSpanDuration = TimeSpan.FromSeconds(eventContainer.InfoContainer.DesiredInterval);
                        timer = new PeriodicTimer(timeSpanDuration);
                        StartTimer(ws);
                        break;
                    case ItsEventCode.MaximumSpeed:
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                            LocationData.MaximumSpeed = 0;
                            break;
                        }
                        LocationData.MaximumSpeed = eventContainer.ContentContainer.EventInfo.StaticEventMetadata.SpeedInfo.MaximumSpeedLimit;
                        break;
                    case ItsEventCode.AdvisorySpeed:
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                            LocationData.AdvisorySpeed = 0;
                            break;
                        }
                        LocationData.AdvisorySpeed = eventContainer.ContentContainer.EventInfo.StaticEventMetadata.SpeedInfo.OptimalSpeed;
                        break;
                    case ItsEventCode.LaneConfiguration:
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                            var staticEventMetadata = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            int keyId = staticEventMetadata.LaneInfo.LaneId;
                            if (staticEventMetadata.RoadConfiguration.RoadConfigLocation == RoadConfiguration.Types.RoadConfigLocation.LocationUpstream)
                            {
                                MatrixSignsFuture.SignStatus.Remove(keyId);
                            }
                            else if (staticEventMetadata.RoadConfiguration.RoadConfigLocation == RoadConfiguration.Types.RoadConfigLocation.LocationDownstream)
                            {
                                MatrixSignsCurrent.SignStatus.Remove(keyId);
                            }
                        }
                        else if (messageType == InfoContainer.Types.MessageType.New || messageType == InfoContainer.Types.MessageType.Update)
                        {
                            var staticEventMetadata = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            //Create new matrixSign object for each sign
                            MatrixSign matrixSign = new MatrixSign();
                            //To which signboard does it belong
                            if (staticEventMetadata.RoadConfiguration.RoadConfigLocation == RoadConfiguration.Types.RoadConfigLocation.LocationUpstream)
                            {
                                matrixSign = MatrixSignsFuture;

                            }
                            else if (staticEventMetadata.RoadConfiguration.RoadConfigLocation == RoadConfiguration.Types.RoadConfigLocation.LocationDownstream)
                            {
                                matrixSign = MatrixSignsCurrent;
                            }
                            //if new or update sign is defined than clear dictionary
                            if (matrixSign.AmountMatrixSigns != staticEventMetadata.LaneInfo.MaxLaneId)
                            {
                                matrixSign.SignStatus = new Dictionary<int, string>();
                            }
                            string img = MatrixService.GetMatrixSignImage(matrixSign, message);
                            var keyId = staticEventMetadata.LaneInfo.LaneId;
                            matrixSign.SignStatus[keyId] = img;
                            matrixSign.AmountMatrixSigns = staticEventMetadata.LaneInfo.MaxLaneId;
                            matrixSign.Location = eventContainer.ContentContainer.EventInfo.Location;
                        }
                        else
                        {
                            LocationData.LaneConfiguration = 1;
                        }
                        Update?.Invoke();
                        break;

                    case ItsEventCode.OvertakingBan:
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                            OvertakingBan.Active = false;
                        }
                        else if (messageType == InfoContainer.Types.MessageType.New || messageType == InfoContainer.Types.MessageType.Update)
                        {
                            OvertakingBan.Active = true;
                        }
                        break;
                    case ItsEventCode.Priority:
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                        }
                        else if (messageType == InfoContainer.Types.MessageType.New || messageType == InfoContainer.Types.MessageType.Update)
                        {

                            var prioMessage = eventContainer.ContentContainer.EventInfo;
                            PriorityMessages[eventContainer.InfoContainer.CreationTime] = prioMessage;

                            if (PriorityMessages.Count > 6)
                            {
                                PriorityMessages.Remove(PriorityMessages.Keys.First());
                            }
                        }
                        Update?.Invoke();
                        break;
                    case ItsEventCode.RestrictedAccess:
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                            RestrictedAccess.restrictedDirection = null;
                            RestrictedAccess.suggestedDirection = null;
                            RestrictedAccess.restrictionClass = null;
                        }
                        else if (messageType == InfoContainer.Types.MessageType.New || messageType == InfoContainer.Types.MessageType.Update)
                        {
                            var restrictedZoneInfo = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            if (restrictedZoneInfo.RestrictedZoneInfo.RestrictedDirection != null)
                            {
                                var restrictedDirection = RestrictedAccessService.getDirection(restrictedZoneInfo.RestrictedZoneInfo.RestrictedDirection.Direction.First());
                                if (restrictedDirection != string.Empty)
                                {
                                    RestrictedAccess.restrictedDirection = restrictedDirection;
                                }
                            }
                            else
                            {
                                RestrictedAccess.restrictedDirection = null;
                            }
                            if (restrictedZoneInfo.RestrictedZoneInfo.SuggestedDirection != null)
                            {
                                var suggestedDirection = RestrictedAccessService.getDirection(restrictedZoneInfo.RestrictedZoneInfo.SuggestedDirection.Direction.First());
                                if (suggestedDirection != string.Empty)
                                {
                                    RestrictedAccess.suggestedDirection = suggestedDirection;
                                }
                            }
                            else
                            {
                                RestrictedAccess.suggestedDirection = null;
                            }
                            
                            double? distanceToRestricedArea = null;
                            RestrictedAccess.entryLocation = restrictedZoneInfo.RestrictedZoneInfo.EntryLocation.ToGeoPoint();
                            if (RestrictedAccess.entryLocation != null)
                            {
                                distanceToRestricedArea = DistanceToLocation(RestrictedAccess.entryLocation);
                                RestrictedAccess.distanceToRestrictedArea = distanceToRestricedArea > -50 ? $"{distanceToRestricedArea:F0} m" : string.Empty;
                            }
                            
                            RestrictedAccess.lastTurnLocation = restrictedZoneInfo.RestrictedZoneInfo.LastTurnLocation.ToGeoPoint();
                            if (RestrictedAccess.lastTurnLocation != null)
                            {
                                distanceToRestricedArea = DistanceToLocation(RestrictedAccess.lastTurnLocation);
                                RestrictedAccess.distanceToLastTurn = distanceToRestricedArea > -50 ? $"{distanceToRestricedArea:F0} m" : string.Empty;
                            }

                            RestrictedAccess.restrictionClass = this.RestrictedAccessService.getRestrictionClass(restrictedZoneInfo.RestrictedZoneInfo.RestrictionType);
                        }
                        Update?.Invoke();
                        break;
                    case ItsEventCode.TrafficLightStatus://trafficlightstatus and trafficlightpriority
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                            var staticMetadata = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            var newTrafficLight = eventContainer.ContentContainer.EventInfo.EventText.Replace("Traffic Light Status", string.Empty);
                            var laneID = staticMetadata.LaneInfo.LaneId;
                            var keyId = laneID + newTrafficLight;
                            if (TrafficLights.Maneuvers.ContainsKey(keyId))
                            {
                                TrafficLights.Maneuvers.Remove(keyId);
                            }
                            if (TrafficLights.LightStatus.ContainsKey(keyId))
                            {
                                TrafficLights.LightStatus.Remove(keyId);
                            }
                            if (TrafficLights.LightStatus.Count < 1)
                            {
                                TrafficLights.VRIID = string.Empty;
                                TrafficLights.DistanceDevice.Distance = 0;
                                TrafficLightLocations = new List<Location>();
                            }
                        }
                        else if (messageType == InfoContainer.Types.MessageType.New)
                        {
                            var newTrafficLight = eventContainer.ContentContainer.EventInfo.EventText.Replace("Traffic Light Status", string.Empty);
                            var trafficLightId = newTrafficLight.TrimEnd('.').Remove(newTrafficLight.LastIndexOf('.'));
                            if (TrafficLights.VRIID != trafficLightId)
                            {
                                TrafficLights.VRIID = trafficLightId;
                            }
                            var eventMetadata = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            TrafficLightLocations.Add(eventContainer.ContentContainer.EventInfo.Location);
                            TrafficLights.AmountTrafficLights = eventMetadata.LaneInfo.MaxLaneId;
                            var keyMan = eventMetadata.LaneInfo.LaneId;
                            var keyId = keyMan + newTrafficLight;
                            if (!TrafficLights.Maneuvers.ContainsKey(keyId))
                            {
                                TrafficLights.Maneuvers.Add(keyId, eventMetadata.LaneInfo.Maneuvers);
                            }
                            if (!TrafficLights.LightStatus.ContainsKey(keyId))
                            {
                                TrafficLights.LightStatus.Add(keyId, eventMetadata.IvriContainer.TrafficLightStateInformation);
                            }
                        }
                        else if (messageType == InfoContainer.Types.MessageType.Update)
                        {
                            var newTrafficLights = eventContainer.ContentContainer.EventInfo.EventText.Replace("Traffic Light Status", string.Empty);
                            var newString = newTrafficLights.TrimEnd('.').Remove(newTrafficLights.LastIndexOf('.'));
                            if (TrafficLights.VRIID != newTrafficLights)
                            {
                                TrafficLights.VRIID = newString;
                            }
                            var eventMetadata = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            var keyMan = eventMetadata.LaneInfo.LaneId;
                            var keyId = keyMan + newTrafficLights;
                            if (!TrafficLights.Maneuvers.ContainsKey(keyId))
                            {
                                TrafficLights.Maneuvers.Add(keyId, eventMetadata.LaneInfo.Maneuvers);
                            }
                            else
                            {
                                TrafficLights.Maneuvers[keyId] = eventMetadata.LaneInfo.Maneuvers;

                            }
                            if (!TrafficLights.LightStatus.ContainsKey(keyId))
                            {
                                TrafficLights.LightStatus.Add(keyId, eventMetadata.IvriContainer.TrafficLightStateInformation);
                            }
                            else
                            {
                                TrafficLights.LightStatus[keyId] = eventMetadata.IvriContainer.TrafficLightStateInformation;
                            }
                        }
                        break;
                    case ItsEventCode.TrafficLightTiming:
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                            var newTrafficLightTiming = eventContainer.ContentContainer.EventInfo.EventText.Replace("Traffic Light Timing", string.Empty);
                            var keyMan = eventContainer.ContentContainer.EventInfo.StaticEventMetadata.LaneInfo.LaneId;
                            var keyId = keyMan + newTrafficLightTiming;
                            if (!TrafficLights.TimingInfo.ContainsKey(keyId))
                            {
                                return;
                            }
                            TrafficLights.TimingInfo.Remove(keyId);
                        }
                        else if (messageType == InfoContainer.Types.MessageType.New)
                        {
                            var newTrafficLightTiming = eventContainer.ContentContainer.EventInfo.EventText.Replace("Traffic Light Timing", string.Empty);
                            var eventMetadata = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            var keyMan = eventMetadata.LaneInfo.LaneId;
                            var keyId = keyMan + newTrafficLightTiming;
                            if (TrafficLights.TimingInfo.ContainsKey(keyId))
                            {
                                return;
                            }
                            TrafficLights.AmountTrafficLights = eventMetadata.LaneInfo.MaxLaneId;
                            TrafficLights.TimingInfo.Add(keyId, eventMetadata.IvriContainer.TrafficLightTimingInformation);
                        }
                        else if (messageType == InfoContainer.Types.MessageType.Update)
                        {
                            var newTrafficLightTiming = eventContainer.ContentContainer.EventInfo.EventText.Replace("Traffic Light Timing", string.Empty);
                            var eventMetadata = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            var keyMan = eventMetadata.LaneInfo.LaneId;
                            var keyId = keyMan + newTrafficLightTiming;
                            TrafficLights.AmountTrafficLights = eventMetadata.LaneInfo.MaxLaneId;
                            if (!TrafficLights.TimingInfo.ContainsKey(keyId))
                            {
                                TrafficLights.TimingInfo.Add(keyId, eventMetadata.IvriContainer.TrafficLightTimingInformation);
                            }
                            else
                            {
                                TrafficLights.TimingInfo[keyId] = eventMetadata.IvriContainer.TrafficLightTimingInformation;
                            }
                        }
                        break;
                    case ItsEventCode.TrafficLightInfo://trafficlight type
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                            TrafficLights.TrafficLightInformation = null;
                        }
                        else if (messageType == InfoContainer.Types.MessageType.New)
                        {
                            var eventMetaData = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            TrafficLights.TrafficLightInformation = eventMetaData.IvriContainer.TrafficLightInfo;

                        }
                        else if (messageType == InfoContainer.Types.MessageType.Update)
                        {
                            var eventMetaData = eventContainer.ContentContainer.EventInfo.StaticEventMetadata;
                            TrafficLights.TrafficLightInformation = eventMetaData.IvriContainer.TrafficLightInfo;
                        }
                        break;
                    case ItsEventCode.WildlifeCrossing:
                        if (messageType == InfoContainer.Types.MessageType.Delete)
                        {
                            WildlifeCrossing.Active = false;
                        }
                        else if (messageType == InfoContainer.Types.MessageType.New || messageType == InfoContainer.Types.MessageType.Update)
                        {
                            WildlifeCrossing.Active = true;
                        }
                        Update?.Invoke();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        public void StopTimer()
        {
            try
            {
                if(TimerToken == null)
                {
                    return;
                }
                else
                {
                    this.TimerToken.Cancel();
                }
                
            }
            catch { }
        }

        public void StartTimer(ClientWebSocket ws)
        {
            try
            {                
                this.TimerToken = new CancellationTokenSource();
                this._TimerTask = this.LocationUpdater(ws);
            }
            catch { }
        }

        private double? DistanceToLocation(GeoPoint desiredLocation)
        {
            if (desiredLocation == null)
                return null;

            var currentLocation = new GeoPoint(LocationData.Longitude, LocationData.Latitude, LocationData.Heading);
            double distance = GeoHelper.GetDistanceInMeters(currentLocation, desiredLocation);
            
            var currentHeading = LocationData.Heading;
            var lookupHeading = GeoHelper.GetHeading(currentLocation, desiredLocation);

            if (!(GeoHelper.IsWithinFieldOfView(lookupHeading, currentHeading, 60)))
                distance *= -1;
            
            return distance;
        }

        private string GetWebsocketUrl(){
            return Preferences.Get("WebsocketUrl", "wss://traffic-gateway.example/priotalker/otm/ws");
        }

       

        public void StartServicesAndroid()
        {
#if ANDROID
         LocationService.StartGpsService();            
         LocationService.StartCompass();
#endif
        }

        static readonly JsonSerializerSettings defaultJsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        };
    }
}
