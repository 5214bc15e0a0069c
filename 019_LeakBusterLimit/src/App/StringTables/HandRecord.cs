/*
 * Holds one record's state in plain fields and exposes most of them through Get/Set method pairs.
 * Each pair reads or writes its field directly, with no validation, conversion or change
 * notification. A getter returns whatever its setter last stored, or the field's default if it was
 * never set: null for strings and the IHM2PlayerHand, false for bools, 0.0 for Weight. No accessor
 * depends on another, so they can be called in any order. The class also has static dictionaries
 * and images shared by every instance, and public fields that callers use without accessors.
 */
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
		/// NoInlining stops the JIT from folding this getter into its callers, and every accessor
		/// here carries the same attribute. The getter returns the stored IHM2PlayerHand reference,
		/// so callers and this record share the same hand object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IHM2PlayerHand GetPlayerHand()
		{
			return this.PlayerHand;
		}

		/// <summary>
		/// Stores the reference as given. Null is accepted, and GetPlayerHand then returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPlayerHand(IHM2PlayerHand value)
		{
			this.PlayerHand = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetName()
		{
			return this.Name;
		}

		/// <summary>
		/// Stores any string unchanged, including null or empty, with no trimming or checks; the
		/// other string setters behave the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetName(string value)
		{
			this.Name = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAlias()
		{
			return this.Alias;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetAlias(string value)
		{
			this.Alias = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAddress()
		{
			return this.Address;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetAddress(string value)
		{
			this.Address = value;
		}

		/// <summary>
		/// Reads the private IsActive2 field, not the public IsActive field declared further down.
		/// The two are separate, so writing IsActive directly is not seen here, and SetIsActive
		/// leaves IsActive untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetIsActive()
		{
			return this.IsActive2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIsActive(bool value)
		{
			this.IsActive2 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetStatus()
		{
			return this.Status;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetStatus(string value)
		{
			this.Status = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetNotes()
		{
			return this.Notes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetNotes(string value)
		{
			this.Notes = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetTooltip()
		{
			return this.Tooltip;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetTooltip(string value)
		{
			this.Tooltip = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCaption()
		{
			return this.Caption;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCaption(string value)
		{
			this.Caption = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetFooter()
		{
			return this.Footer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFooter(string value)
		{
			this.Footer = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetHeader()
		{
			return this.Header;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetHeader(string value)
		{
			this.Header = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetPrefix()
		{
			return this.Prefix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPrefix(string value)
		{
			this.Prefix = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSuffix()
		{
			return this.Suffix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSuffix(string value)
		{
			this.Suffix = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSummary()
		{
			return this.Summary;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSummary(string value)
		{
			this.Summary = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetDescription()
		{
			return this.Description;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDescription(string value)
		{
			this.Description = value;
		}

		/// <summary>
		/// Category and Scope are kept apart: this pair uses Category, while GetScope and SetScope
		/// use Category2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCategory()
		{
			return this.Category;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCategory(string value)
		{
			this.Category = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetGroup()
		{
			return this.Group;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetGroup(string value)
		{
			this.Group = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetTag()
		{
			return this.Tag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetTag(string value)
		{
			this.Tag = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCode()
		{
			return this.Code;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCode(string value)
		{
			this.Code = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSymbol()
		{
			return this.Symbol;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSymbol(string value)
		{
			this.Symbol = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetColor()
		{
			return this.Color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetColor(string value)
		{
			this.Color = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetFormat()
		{
			return this.Format;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFormat(string value)
		{
			this.Format = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetPattern()
		{
			return this.Pattern;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPattern(string value)
		{
			this.Pattern = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetMode()
		{
			return this.Mode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetMode(string value)
		{
			this.Mode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSource()
		{
			return this.Source;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSource(string value)
		{
			this.Source = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetTarget()
		{
			return this.Target;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetTarget(string value)
		{
			this.Target = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetReference()
		{
			return this.Reference;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetReference(string value)
		{
			this.Reference = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetKey()
		{
			return this.Key;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetKey(string value)
		{
			this.Key = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetWeight()
		{
			return this.Weight;
		}

		/// <summary>
		/// Stores the double as given, with no range check, so negative, NaN or infinite values are
		/// kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetWeight(double value)
		{
			this.Weight = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetKind()
		{
			return this.Kind;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetKind(string value)
		{
			this.Kind = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetOrigin()
		{
			return this.Origin;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetOrigin(string value)
		{
			this.Origin = value;
		}

		/// <summary>
		/// Scope lives in Category2, so this getter and GetCategory can return different strings.
		/// For example, after SetCategory("a"), GetScope still returns null until SetScope is
		/// called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetScope()
		{
			return this.Category2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetScope(string value)
		{
			this.Category2 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetChannel()
		{
			return this.Channel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetChannel(string value)
		{
			this.Channel = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetRegion()
		{
			return this.Region;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetRegion(string value)
		{
			this.Region = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetLocale()
		{
			return this.Locale;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLocale(string value)
		{
			this.Locale = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetVersion()
		{
			return this.Version;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetVersion(string value)
		{
			this.Version = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetBuild()
		{
			return this.Build;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetBuild(string value)
		{
			this.Build = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetRevision()
		{
			return this.Revision;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetRevision(string value)
		{
			this.Revision = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSignature()
		{
			return this.Signature;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSignature(string value)
		{
			this.Signature = value;
		}

		/// <summary>
		/// Hash is just a stored string; nothing here computes it or checks it against the other
		/// fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetHash()
		{
			return this.Hash;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetHash(string value)
		{
			this.Hash = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetToken()
		{
			return this.Token;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetToken(string value)
		{
			this.Token = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetStamp()
		{
			return this.Stamp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetStamp(string value)
		{
			this.Stamp = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetMarker()
		{
			return this.Marker;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetMarker(string value)
		{
			this.Marker = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetLabel()
		{
			return this.Label;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLabel(string value)
		{
			this.Label = value;
		}

		/// <summary>
		/// IsVisible is private and is reached through this pair, unlike IsPaid, IsDirty and the
		/// other public fields below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetIsVisible()
		{
			return this.IsVisible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIsVisible(bool value)
		{
			this.IsVisible = value;
		}

		/// <summary>
		/// Static and readonly, so every HandRecord instance shares one dictionary. The reference
		/// can be assigned only in a static initializer or static constructor, but entries can
		/// still be added or removed.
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

		/// <summary>
		/// These flag tables map string keys to bools. Reading an absent key through the indexer
		/// throws KeyNotFoundException, while TryGetValue returns false instead.
		/// </summary>
		private static readonly Dictionary<string, bool> ModeFlags;

		/// <summary>
		/// Backing fields for the accessor pairs above; each pair touches only its own field.
		/// </summary>
		private string Name;

		private string Alias;

		private string Address;

		/// <summary>
		/// Backs GetIsActive and SetIsActive; it is distinct from the public IsActive field.
		/// </summary>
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

		/// <summary>
		/// Despite its name, this backs GetScope and SetScope; the Category field above backs
		/// GetCategory and SetCategory.
		/// </summary>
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
		/// Callers read and write these public fields directly, with no accessor or NoInlining
		/// wrapper. This IsActive is not the value GetIsActive returns.
		/// </summary>
		public bool IsActive;

		public bool IsPaid;

		public bool IsHighlighted;

		public bool IsCancelled;

		public bool IsDirty;

		/// <summary>
		/// A double separate from Weight, defaulting to 0.0.
		/// </summary>
		public double Amount;

		public string Nickname;

		private bool IsVisible;

		/// <summary>
		/// Static, so all instances share one array, and because it is not readonly it can be
		/// replaced.
		/// </summary>
		private static Image[] Frames;

		/// <summary>
		/// Public, static and not readonly, so any code can swap the shared Bitmap, and every
		/// instance sees the change.
		/// </summary>
		public static Bitmap Background;

		/// <summary>
		/// Backs GetPlayerHand and SetPlayerHand and stays null until SetPlayerHand stores a hand.
		/// </summary>
		private IHM2PlayerHand PlayerHand;
	}
}
