using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
namespace App.StringTables
{
	internal partial class HandRecord
	{
		/// <summary>
		/// NoInlining keeps each accessor a real call, so the JIT never folds it into the caller.
		/// This applies to every accessor in this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IHM2PlayerHand GetPlayerHand()
		{
			// Returns the stored reference without a copy, so changes made through the returned
			// hand show up in this record too.
			IHM2PlayerHand result = this.PlayerHand;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPlayerHand(IHM2PlayerHand value)
		{
			// Stores the reference as given. Null is accepted, and GetPlayerHand then returns
			// null.
			this.PlayerHand = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetName()
		{
			// String fields start as null until their setter runs, so callers need to handle null
			// from any getter on a new record.
			string result = this.Name;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetName(string value)
		{
			// String setters such as this one store the value without trimming or checking. Null
			// and empty strings are both kept, and the matching getter returns them unchanged.
			this.Name = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAlias()
		{
			string result = this.Alias;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetAlias(string value)
		{
			this.Alias = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAddress()
		{
			string result = this.Address;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetAddress(string value)
		{
			this.Address = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetIsActive()
		{
			// This reads the private IsActive2 field, not the public IsActive field. The two flags
			// are set separately, and changing one leaves the other as it was.
			bool result = this.IsActive2;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIsActive(bool value)
		{
			// Only IsActive2 changes here. Code that writes the public IsActive field directly is
			// not seen by GetIsActive.
			this.IsActive2 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetStatus()
		{
			string result = this.Status;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetStatus(string value)
		{
			this.Status = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetNotes()
		{
			string result = this.Notes;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetNotes(string value)
		{
			this.Notes = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetTooltip()
		{
			string result = this.Tooltip;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetTooltip(string value)
		{
			this.Tooltip = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCaption()
		{
			string result = this.Caption;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCaption(string value)
		{
			this.Caption = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetFooter()
		{
			string result = this.Footer;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFooter(string value)
		{
			this.Footer = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetHeader()
		{
			string result = this.Header;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetHeader(string value)
		{
			this.Header = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetPrefix()
		{
			string result = this.Prefix;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPrefix(string value)
		{
			this.Prefix = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSuffix()
		{
			string result = this.Suffix;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSuffix(string value)
		{
			this.Suffix = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSummary()
		{
			string result = this.Summary;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSummary(string value)
		{
			this.Summary = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetDescription()
		{
			string result = this.Description;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDescription(string value)
		{
			this.Description = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCategory()
		{
			string result = this.Category;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCategory(string value)
		{
			this.Category = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetGroup()
		{
			string result = this.Group;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetGroup(string value)
		{
			this.Group = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetTag()
		{
			string result = this.Tag;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetTag(string value)
		{
			this.Tag = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCode()
		{
			string result = this.Code;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCode(string value)
		{
			this.Code = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSymbol()
		{
			string result = this.Symbol;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSymbol(string value)
		{
			this.Symbol = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetColor()
		{
			string result = this.Color;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetColor(string value)
		{
			this.Color = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetFormat()
		{
			string result = this.Format;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFormat(string value)
		{
			this.Format = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetPattern()
		{
			string result = this.Pattern;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPattern(string value)
		{
			this.Pattern = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetMode()
		{
			string result = this.Mode;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetMode(string value)
		{
			this.Mode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSource()
		{
			string result = this.Source;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSource(string value)
		{
			this.Source = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetTarget()
		{
			string result = this.Target;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetTarget(string value)
		{
			this.Target = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetReference()
		{
			string result = this.Reference;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetReference(string value)
		{
			this.Reference = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetKey()
		{
			string result = this.Key;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetKey(string value)
		{
			this.Key = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetWeight()
		{
			double result = this.Weight;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetWeight(double value)
		{
			// The value is stored without a range check. Negative numbers, zero, NaN and
			// infinities are all kept as given.
			this.Weight = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetKind()
		{
			string result = this.Kind;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetKind(string value)
		{
			this.Kind = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetOrigin()
		{
			string result = this.Origin;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetOrigin(string value)
		{
			this.Origin = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetScope()
		{
			// Scope is kept in the Category2 field, which is separate from Category. SetCategory
			// does not change this value, and SetScope does not change GetCategory.
			string result = this.Category2;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetScope(string value)
		{
			// Writes Category2 only. Category keeps its own value.
			this.Category2 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetChannel()
		{
			string result = this.Channel;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetChannel(string value)
		{
			this.Channel = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetRegion()
		{
			string result = this.Region;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetRegion(string value)
		{
			this.Region = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetLocale()
		{
			string result = this.Locale;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLocale(string value)
		{
			this.Locale = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetVersion()
		{
			string result = this.Version;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetVersion(string value)
		{
			this.Version = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetBuild()
		{
			string result = this.Build;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetBuild(string value)
		{
			this.Build = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetRevision()
		{
			string result = this.Revision;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetRevision(string value)
		{
			this.Revision = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSignature()
		{
			string result = this.Signature;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSignature(string value)
		{
			this.Signature = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetHash()
		{
			string result = this.Hash;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetHash(string value)
		{
			this.Hash = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetToken()
		{
			string result = this.Token;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetToken(string value)
		{
			this.Token = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetStamp()
		{
			string result = this.Stamp;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetStamp(string value)
		{
			this.Stamp = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetMarker()
		{
			string result = this.Marker;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetMarker(string value)
		{
			this.Marker = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetLabel()
		{
			string result = this.Label;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLabel(string value)
		{
			this.Label = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetIsVisible()
		{
			bool result = this.IsVisible;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIsVisible(bool value)
		{
			// IsVisible is private, so this setter and GetIsVisible are the only way to reach it
			// from outside. It starts false, so a new record reports not visible until this is
			// called.
			this.IsVisible = value;
		}

		/// <summary>
		/// These static readonly tables are shared by every HandRecord. Readonly fixes only which
		/// dictionary each field refers to, and the entries inside can still change. A change made
		/// through one record is seen by all records.
		/// </summary>
		private static readonly Dictionary<string, bool> ValidityFlags;

		private static readonly Dictionary<string, bool> OptionFlags;

		private static readonly Dictionary<string, bool> CardFlags;

		private static readonly Dictionary<string, bool> SeatFlags;

		private static readonly Dictionary<string, bool> TableFlags;

		private static readonly Dictionary<string, bool> StreetFlags;

		private static readonly Dictionary<string, bool> PotFlags;

		private static readonly Dictionary<string, bool> BetFlags;

		private static readonly Dictionary<string, bool> RangeFlags;

		private static readonly Dictionary<string, bool> ActionFlags;

		private static readonly Dictionary<string, bool> ModeFlags;

		private string Name;

		private string Alias;

		private string Address;

		private bool IsActive2;

		private string Status;

		private string Notes;

		private string Tooltip;

		private string Caption;

		private string Footer;

		private string Header;

		private string Prefix;

		private string Suffix;

		private string Summary;

		private string Description;

		private string Category;

		private string Group;

		private string Tag;

		private string Code;

		private string Symbol;

		private string Color;

		private string Format;

		private string Pattern;

		private string Mode;

		private string Source;

		private string Target;

		private string Reference;

		private string Key;

		private double Weight;

		private string Kind;

		private string Origin;

		private string Category2;

		private string Channel;

		private string Region;

		private string Locale;

		private string Version;

		private string Build;

		private string Revision;

		private string Signature;

		private string Hash;

		private string Token;

		private string Stamp;

		private string Marker;

		private string Label;

		/// <summary>
		/// The public flags start false and Amount starts at 0 on a new record. Any code holding
		/// the record can write them directly, with no accessor in between.
		/// </summary>
		public bool IsActive;

		public bool IsPaid;

		public bool IsHighlighted;

		public bool IsCancelled;

		public bool IsDirty;

		/// <summary>
		/// Amount has no accessor and no range check, unlike Weight. Any double value can be
		/// stored.
		/// </summary>
		public double Amount;

		public string Nickname;

		private bool IsVisible;

		/// <summary>
		/// Frames is one static array shared by all records. It stays null until something assigns
		/// it.
		/// </summary>
		private static Image[] Frames;

		/// <summary>
		/// Background is a public static, so one bitmap is shared across every record. Replacing it
		/// affects all of them, and it stays null until assigned.
		/// </summary>
		public static Bitmap Background;

		/// <summary>
		/// PlayerHand is reached only through GetPlayerHand and SetPlayerHand. It starts null.
		/// </summary>
		private IHM2PlayerHand PlayerHand;
	}
}
