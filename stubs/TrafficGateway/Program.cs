// Stands in for the traffic gateway: see Gateway.cs.
TrafficGateway.Gateway.Create(args).Run();
