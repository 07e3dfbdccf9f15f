/*
 * Converts point lists to and from a compact text form, where each coordinate is a delta in 1e-5
 * degree units packed into 5-bit printable chunks, and splits strings of the form id, separator,
 * polyline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Geo.Common.Lib.Helpers;

public static class PolylineHelper
{
	private const string polylineSeparator = "!&;_;&!";

	#region Encode/Decode coordinates
	public static string EncodeCoordinates(List<GeoPoint> coordinates)
	{
		var str = new StringBuilder();
		int lastLat = 0, lastLong = 0;
		foreach (var point in coordinates)
		{
			// The points of encoded polylines are in the format latitude,longitude !!!!!!

			int lat = (int)Math.Round(point.Latitude * 1E5), lng = (int)Math.Round(point.Longitude * 1E5);
			// Each value is a delta from the previous point, latitude first: 38.5 then 38.50002
			// writes 3850000, then 2.
			str.Append(EncodeSignedNumber(lat - lastLat));
			str.Append(EncodeSignedNumber(lng - lastLong));
			lastLat = lat;
			lastLong = lng;
		}

		return str.ToString();
	}

	private static string EncodeSignedNumber(int num)
	{
		// Sign folding puts the sign in the low bit: 3 becomes 6, -3 becomes 5.
		int _num = num << 1;
		if (num < 0)
		{
			_num = ~_num;
		}

		return EncodeNumber(_num);
	}

	private static string EncodeNumber(int num)
	{
		var encodeString = new StringBuilder();
		// Writes 5-bit groups low first, adding the continuation bit 32 to all but the last group,
		// then adds 63 to each.
		while (num >= 32)
		{
			encodeString.Append(
				(char)((32 | (num & 31)) + 63));

			num >>= 5;
		}

		encodeString.Append((char)(num + 63));
		// The character \ must be escaped for correctly saving the route in mongodb
		return encodeString.ToString().Replace("\\", "\\\\");
	}

	public static List<GeoPoint> DecodeCoordinates(string encodedPoints)
	{
		var polylinePoints = new List<GeoPoint>();

		if (string.IsNullOrEmpty(encodedPoints))
			throw new ArgumentNullException(nameof(encodedPoints));

		// Reverses the backslash doubling from EncodeNumber.
		var polylineCharacters = encodedPoints.Replace("\\\\", "\\")
			.ToCharArray();

		int index = 0;
		int latchange = 0, lngchange = 0;

		while (index < polylineCharacters.Length)
		{
			int next5bits;
			int sum = 0;
			int shifter = 0;
			do
			{
				next5bits = polylineCharacters[index++] - 63;
				sum |= (next5bits & 31) << shifter;
				shifter += 5;
			} while (WhileCondition(next5bits, index, polylineCharacters.Length));

			// Input that ends right after a latitude adds no point for it.
			if (index >= polylineCharacters.Length)
				break;

			// Unfolds the sign: odd sum 5 gives ~2, which is -3.
			latchange += (sum & 1) == 1 ? ~(sum >> 1) : sum >> 1;
			double lat = latchange / 1E5;

			sum = 0;
			shifter = 0;
			do
			{
				next5bits = polylineCharacters[index++] - 63;
				sum |= (next5bits & 31) << shifter;
				shifter += 5;
			} while (WhileCondition(next5bits, index, polylineCharacters.Length));

			// A longitude cut off mid-number is dropped.
			if (index >= polylineCharacters.Length && next5bits >= 32)
				break;

			lngchange += (sum & 1) == 1 ? ~(sum >> 1) : sum >> 1;
			double lng = lngchange / 1E5;

			// GeoPoint takes longitude first.
			var geoPoint = new GeoPoint(lng, lat);
			polylinePoints.Add(geoPoint);
		}

		return polylinePoints;
	}

	private static bool WhileCondition(int next5Bits, int index, int polylineCharacterLength)
	{
		return next5Bits >= 32 && index < polylineCharacterLength;
	}
	#endregion

	#region Id - polyline
	public static string ExtractId(this string content)
	{
		return content?.Contains(polylineSeparator) == true
			? content.Split(polylineSeparator).First()
			: null;
	}

	public static int IndexOfRouteId(this List<string> routesList, string routeIdOfSearchItem)
	{
		// Id 12 won't match an entry for id 123, since the separator must follow the id directly.
		return routesList.FindIndex(r => r.StartsWith(routeIdOfSearchItem + polylineSeparator));
	}

	public static (string, string) ExtractIdAndPolyLine(string content)
	{
		string id = null;
		var polyline = content;
		// Without a separator the whole content is the polyline and the id is null.
		if (content.Contains(polylineSeparator))
		{
			var parts = content.Split(polylineSeparator);
			id = parts[0];
			polyline = parts[1];
		}

		return (id, polyline);
	}
	#endregion
}
