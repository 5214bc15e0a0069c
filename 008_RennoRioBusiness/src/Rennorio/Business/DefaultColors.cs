/*
 * Supplies two built-in XML documents as static strings. The first holds ten default color
 * definitions, each a named set of statistic ranges with per-client color indices. The second
 * pairs hand, action and seat-position identifiers with display text. Nothing here parses or
 * checks the text, so whichever code reads these fields decides how they are loaded and what each
 * value means. Both documents sit in verbatim strings, which is why attribute values use single
 * quotes: a double quote would have to be doubled inside @"...". The fields are static, so no
 * instance or call order is needed to reach them.
 */
using System;

namespace RennoRio.Business
{
    /// <summary>
    /// Declares only the two static string fields below, with no constructor or methods, so callers
    /// read the documents through the type name and an instance would hold no data. The fields are
    /// public and neither readonly nor const, so an assignment anywhere in the program replaces the
    /// text for every later reader in the same process. Since .NET strings are immutable, changing
    /// one entry means building and assigning a whole new string.
    /// </summary>
    public class DefaultColors
    {
        /// <summary>
        /// Root ColorManager holds a Definitions list of ten ColorDefinition entries, all with the
        /// same element order. Each starts with Description and SubDescription text, a GUID ID, the
        /// IsHoldem, IsOmaha and IsExemptForColorCoding flags, an empty VIPList, Priority, an
        /// eight-hex-digit Color and three ...ColorIndex integers. Then come a GameSizes list,
        /// empty NotesTaken and RequiredDorbeRex, and a Min, Max and Sample triple for each of
        /// Vpip, Pfr, PvRatio, ThreeBet, Steal, AggressionFactor, AggressionPercent, WTSD, WSD,
        /// WWSF and WinRate, ending with IsInactive. The outer GameSizes wraps items that reuse the
        /// same element name, here Medium and Full.
        /// </summary>
        static public String ColorFile = @"<?xml version='1.0' encoding='utf-8'?>
<ColorManager xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema'>
  <Definitions>
    <ColorDefinition>
      <Description>ABC</Description>
      <SubDescription>2-10 players</SubDescription>
      <ID>59975fff-f3b8-4e88-a900-fce199dad2a4</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>5</StarsColorIndex>
		<CydaZoColorIndex>0</CydaZoColorIndex>
      <FullTiltColorIndex>0</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>12</VpipMin>
      <VpipMax>25</VpipMax>
      <VpipSample>30</VpipSample>
      <PfrMin>8</PfrMin>
      <PfrMax>25</PfrMax>
      <PfrSample>30</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>0.00</ThreeBetMin>
      <ThreeBetMax>5</ThreeBetMax>
      <ThreeBetSample>100</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>0.00</AggressionFactorMin>
      <AggressionFactorMax>0.00</AggressionFactorMax>
      <AggressionFactorSample>0</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
    <ColorDefinition>
      <Description>Aggro Preflop</Description>
      <SubDescription>2-10 players</SubDescription>
      <ID>0212f31b-96ba-4065-a0bf-6c82afae6e63</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>4</StarsColorIndex>
	<CydaZoColorIndex>1</CydaZoColorIndex>
      <FullTiltColorIndex>0</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>0.00</VpipMin>
      <VpipMax>0.00</VpipMax>
      <VpipSample>0</VpipSample>
      <PfrMin>20</PfrMin>
      <PfrMax>0.00</PfrMax>
      <PfrSample>30</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>10</ThreeBetMin>
      <ThreeBetMax>0.00</ThreeBetMax>
      <ThreeBetSample>30</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>0.00</AggressionFactorMin>
      <AggressionFactorMax>0.00</AggressionFactorMax>
      <AggressionFactorSample>0</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
    <ColorDefinition>
      <Description>Blue Fish</Description>
      <SubDescription>low sample</SubDescription>
      <ID>fea1470f-25af-4041-9f02-d13619f9a32d</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>3</StarsColorIndex>
	<CydaZoColorIndex>2</CydaZoColorIndex>
      <FullTiltColorIndex>0</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>60</VpipMin>
      <VpipMax>0.00</VpipMax>
      <VpipSample>20</VpipSample>
      <PfrMin>0.00</PfrMin>
      <PfrMax>0.00</PfrMax>
      <PfrSample>0</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>0.00</ThreeBetMin>
      <ThreeBetMax>0.00</ThreeBetMax>
      <ThreeBetSample>0</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>0.00</AggressionFactorMin>
      <AggressionFactorMax>0.00</AggressionFactorMax>
      <AggressionFactorSample>0</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
    <ColorDefinition>
      <Description>Blue Fish</Description>
      <SubDescription>big sample</SubDescription>
      <ID>df26cefd-884b-4f41-aa6c-8552bd2f3e8c</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>3</StarsColorIndex>
	<CydaZoColorIndex>2</CydaZoColorIndex>
      <FullTiltColorIndex>0</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>40.00</VpipMin>
      <VpipMax>0.00</VpipMax>
      <VpipSample>100</VpipSample>
      <PfrMin>0.00</PfrMin>
      <PfrMax>0.00</PfrMax>
      <PfrSample>0</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>0.00</ThreeBetMin>
      <ThreeBetMax>0.00</ThreeBetMax>
      <ThreeBetSample>0</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>0.00</AggressionFactorMin>
      <AggressionFactorMax>0.00</AggressionFactorMax>
      <AggressionFactorSample>0</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
    <ColorDefinition>
      <Description>Green Fish</Description>
      <SubDescription>low sample</SubDescription>
      <ID>d0ccc083-e232-4336-b171-44eb24e98938</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>1</StarsColorIndex>
	<CydaZoColorIndex>3</CydaZoColorIndex>
      <FullTiltColorIndex>0</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>60</VpipMin>
      <VpipMax>0.00</VpipMax>
      <VpipSample>10</VpipSample>
      <PfrMin>0.00</PfrMin>
      <PfrMax>0.00</PfrMax>
      <PfrSample>0</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>0.00</ThreeBetMin>
      <ThreeBetMax>0.00</ThreeBetMax>
      <ThreeBetSample>0</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>0.00</AggressionFactorMin>
      <AggressionFactorMax>0.00</AggressionFactorMax>
      <AggressionFactorSample>0</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
    <ColorDefinition>
      <Description>Green Fish</Description>
      <SubDescription>big sample</SubDescription>
      <ID>09f13f97-5b01-4ece-acb7-c881b027944b</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>1</StarsColorIndex>
	<CydaZoColorIndex>3</CydaZoColorIndex>
      <FullTiltColorIndex>0</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>40</VpipMin>
      <VpipMax>0.00</VpipMax>
      <VpipSample>20</VpipSample>
      <PfrMin>0.00</PfrMin>
      <PfrMax>0.00</PfrMax>
      <PfrSample>0</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>0.00</ThreeBetMin>
      <ThreeBetMax>0.00</ThreeBetMax>
      <ThreeBetSample>0</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>0.00</AggressionFactorMin>
      <AggressionFactorMax>0.00</AggressionFactorMax>
      <AggressionFactorSample>0</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
    <ColorDefinition>
      <Description>Loose Aggressive</Description>
      <SubDescription>2-10 players</SubDescription>
      <ID>1acbc9f8-47d3-4bbf-b1b1-555832add2a3</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>7</StarsColorIndex>
	<CydaZoColorIndex>4</CydaZoColorIndex>
      <FullTiltColorIndex>0</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>25</VpipMin>
      <VpipMax>0.00</VpipMax>
      <VpipSample>20</VpipSample>
      <PfrMin>0.00</PfrMin>
      <PfrMax>0.00</PfrMax>
      <PfrSample>0</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>0.00</ThreeBetMin>
      <ThreeBetMax>0.00</ThreeBetMax>
      <ThreeBetSample>0</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>2</AggressionFactorMin>
      <AggressionFactorMax>0.00</AggressionFactorMax>
      <AggressionFactorSample>10</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
    <ColorDefinition>
      <Description>Loose Passive</Description>
      <SubDescription>2-10 players</SubDescription>
      <ID>a37dd8d0-5dd1-47d8-9880-2913b913e495</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>2</StarsColorIndex>
	<CydaZoColorIndex>5</CydaZoColorIndex>
      <FullTiltColorIndex>0</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>25</VpipMin>
      <VpipMax>0.00</VpipMax>
      <VpipSample>20</VpipSample>
      <PfrMin>0.00</PfrMin>
      <PfrMax>0.00</PfrMax>
      <PfrSample>0</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>0.00</ThreeBetMin>
      <ThreeBetMax>0.00</ThreeBetMax>
      <ThreeBetSample>0</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>0.00</AggressionFactorMin>
      <AggressionFactorMax>2</AggressionFactorMax>
      <AggressionFactorSample>10</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
    <ColorDefinition>
      <Description>Rock</Description>
      <SubDescription>2-10 players</SubDescription>
      <ID>9869094e-02c2-4588-b501-4b5cb295990e</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>0</StarsColorIndex>
<CydaZoColorIndex>5</CydaZoColorIndex>
      <FullTiltColorIndex>6</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>0.00</VpipMin>
      <VpipMax>12.00</VpipMax>
      <VpipSample>30</VpipSample>
      <PfrMin>0.00</PfrMin>
      <PfrMax>0.00</PfrMax>
      <PfrSample>0</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>0.00</ThreeBetMin>
      <ThreeBetMax>0.00</ThreeBetMax>
      <ThreeBetSample>0</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>0.00</AggressionFactorMin>
      <AggressionFactorMax>0.00</AggressionFactorMax>
      <AggressionFactorSample>0</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
    <ColorDefinition>
      <Description>TAG</Description>
      <SubDescription>2-10 players</SubDescription>
      <ID>181dfc02-c41f-4c30-95e5-cc8ccc81abb6</ID>
      <IsHoldem>true</IsHoldem>
      <IsOmaha>true</IsOmaha>
      <IsExemptForColorCoding>false</IsExemptForColorCoding>
      <VIPList />
      <Priority>0</Priority>
      <Color>#FFF4F4F4</Color>
      <StarsColorIndex>6</StarsColorIndex>
	<CydaZoColorIndex>5</CydaZoColorIndex>
      <FullTiltColorIndex>0</FullTiltColorIndex>
      <GameSizes>        
        <GameSizes>Medium</GameSizes>
        <GameSizes>Full</GameSizes>
      </GameSizes>
      <NotesTaken />
      <RequiredDorbeRex />
      <VpipMin>12</VpipMin>
      <VpipMax>25</VpipMax>
      <VpipSample>30</VpipSample>
      <PfrMin>8</PfrMin>
      <PfrMax>25</PfrMax>
      <PfrSample>30</PfrSample>
      <PvRatioMin>0.00</PvRatioMin>
      <PvRatioMax>0.00</PvRatioMax>
      <PvRatioSample>0</PvRatioSample>
      <ThreeBetMin>5</ThreeBetMin>
      <ThreeBetMax>10</ThreeBetMax>
      <ThreeBetSample>100</ThreeBetSample>
      <StealMin>0.00</StealMin>
      <StealMax>0.00</StealMax>
      <StealSample>0</StealSample>
      <AggressionFactorMin>2</AggressionFactorMin>
      <AggressionFactorMax>0.00</AggressionFactorMax>
      <AggressionFactorSample>10</AggressionFactorSample>
      <AggressionPercentMin>0.00</AggressionPercentMin>
      <AggressionPercentMax>0.00</AggressionPercentMax>
      <AggressionPercentSample>0</AggressionPercentSample>
      <WTSDMin>0.00</WTSDMin>
      <WTSDMax>0.00</WTSDMax>
      <WTSDSample>0</WTSDSample>
      <WSDMin>0.00</WSDMin>
      <WSDMax>0.00</WSDMax>
      <WSDSample>0</WSDSample>
      <WWSFMin>0.00</WWSFMin>
      <WWSFMax>0.00</WWSFMax>
      <WWSFSample>0</WWSFSample>
      <WinRateMin>0.00</WinRateMin>
      <WinRateMax>0.00</WinRateMax>
      <WinRateSample>0</WinRateSample>
      <IsInactive>false</IsInactive>
    </ColorDefinition>
  </Definitions>
</ColorManager>";

        /// <summary>
        /// Root WordMappings holds a Words list of item elements, each pairing one key string with
        /// one value string, and every key appears once. The keys run through made hands and draws,
        /// then checks, bets, calls, raises, limps and multi-bets, and end with seat positions from
        /// SmallBlind to Button. Several values are not simply the key split into words: None gives
        /// Fold, AA_Overpair gives AA Unimproved, Overpair gives Small Overpair, GoodTwoPair gives
        /// Top and Bottom Pair, Underpair gives Pocket Pair Under High Card, and PostDead gives
        /// Post Blind Out of Turn. So display text cannot be rebuilt from a key.
        /// </summary>
        public static String DefaultMappings = @"<?xml version='1.0' encoding='utf-8'?>
<WordMappings xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema'>
  <Words>
    <item>
      <key>
        <string>None</string>
      </key>
      <value>
        <string>Fold</string>
      </value>
    </item>
    <item>
      <key>
        <string>Nothing</string>
      </key>
      <value>
        <string>Nothing</string>
      </value>
    </item>
    <item>
      <key>
        <string>BottomPair</string>
      </key>
      <value>
        <string>Bottom Pair</string>
      </value>
    </item>
    <item>
      <key>
        <string>MiddlePair</string>
      </key>
      <value>
        <string>Middle Pair</string>
      </value>
    </item>
    <item>
      <key>
        <string>KK_Underpair</string>
      </key>
      <value>
        <string>KK Underpair</string>
      </value>
    </item>
    <item>
      <key>
        <string>QQ_Underpair</string>
      </key>
      <value>
        <string>QQ Underpair</string>
      </value>
    </item>
    <item>
      <key>
        <string>JJ_Underpair</string>
      </key>
      <value>
        <string>JJ Underpair</string>
      </value>
    </item>
    <item>
      <key>
        <string>TT_Underpair</string>
      </key>
      <value>
        <string>TT Underpair</string>
      </value>
    </item>
    <item>
      <key>
        <string>Underpair</string>
      </key>
      <value>
        <string>Pocket Pair Under High Card</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopPairLowKicker</string>
      </key>
      <value>
        <string>Top Pair/Low Kicker</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopPairMidKicker</string>
      </key>
      <value>
        <string>Top Pair/Mid Kicker</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopPairHighKicker</string>
      </key>
      <value>
        <string>Top Pair/High Kicker</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopPairTopKicker</string>
      </key>
      <value>
        <string>Top Pair/Top Kicker</string>
      </value>
    </item>
    <item>
      <key>
        <string>AA_Overpair</string>
      </key>
      <value>
        <string>AA Unimproved</string>
      </value>
    </item>
    <item>
      <key>
        <string>KK_Overpair</string>
      </key>
      <value>
        <string>KK Overpair</string>
      </value>
    </item>
    <item>
      <key>
        <string>QQ_Overpair</string>
      </key>
      <value>
        <string>QQ Overpair</string>
      </value>
    </item>
    <item>
      <key>
        <string>JJ_Overpair</string>
      </key>
      <value>
        <string>JJ Overpair</string>
      </value>
    </item>
    <item>
      <key>
        <string>TT_Overpair</string>
      </key>
      <value>
        <string>TT Overpair</string>
      </value>
    </item>
    <item>
      <key>
        <string>Overpair</string>
      </key>
      <value>
        <string>Small Overpair</string>
      </value>
    </item>
    <item>
      <key>
        <string>TwoPair</string>
      </key>
      <value>
        <string>Two Pair</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopTwoPair</string>
      </key>
      <value>
        <string>Top Two Pair</string>
      </value>
    </item>
    <item>
      <key>
        <string>GoodTwoPair</string>
      </key>
      <value>
        <string>Top and Bottom Pair</string>
      </value>
    </item>
    <item>
      <key>
        <string>TripsTopKicker</string>
      </key>
      <value>
        <string>Trips/Top Kicker</string>
      </value>
    </item>
    <item>
      <key>
        <string>TripsFaceKicker</string>
      </key>
      <value>
        <string>Trips/Face Kicker</string>
      </value>
    </item>
    <item>
      <key>
        <string>TripsMidKicker</string>
      </key>
      <value>
        <string>Trips/Mid Kicker</string>
      </value>
    </item>
    <item>
      <key>
        <string>TripsLowKicker</string>
      </key>
      <value>
        <string>Trips/Low Kicker</string>
      </value>
    </item>
    <item>
      <key>
        <string>BottomSet</string>
      </key>
      <value>
        <string>Bottom Set</string>
      </value>
    </item>
    <item>
      <key>
        <string>MidSet</string>
      </key>
      <value>
        <string>Mid Set</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopSet</string>
      </key>
      <value>
        <string>Top Set</string>
      </value>
    </item>
    <item>
      <key>
        <string>LowStraight</string>
      </key>
      <value>
        <string>Low Straight</string>
      </value>
    </item>
    <item>
      <key>
        <string>MidStraight</string>
      </key>
      <value>
        <string>Mid Straight</string>
      </value>
    </item>
    <item>
      <key>
        <string>NutStraight</string>
      </key>
      <value>
        <string>Nut Straight</string>
      </value>
    </item>
    <item>
      <key>
        <string>LowFlush</string>
      </key>
      <value>
        <string>Low Flush</string>
      </value>
    </item>
    <item>
      <key>
        <string>MidFlush</string>
      </key>
      <value>
        <string>Mid Flush</string>
      </value>
    </item>
    <item>
      <key>
        <string>HighFlush</string>
      </key>
      <value>
        <string>High Flush</string>
      </value>
    </item>
    <item>
      <key>
        <string>NutFlush</string>
      </key>
      <value>
        <string>Nut Flush</string>
      </value>
    </item>
    <item>
      <key>
        <string>FullHouse</string>
      </key>
      <value>
        <string>Full House</string>
      </value>
    </item>
    <item>
      <key>
        <string>NutFullHouse</string>
      </key>
      <value>
        <string>Nut Full House</string>
      </value>
    </item>
    <item>
      <key>
        <string>Quads</string>
      </key>
      <value>
        <string>Quads</string>
      </value>
    </item>
    <item>
      <key>
        <string>StraightFlush</string>
      </key>
      <value>
        <string>Straight Flush</string>
      </value>
    </item>
    <item>
      <key>
        <string>AHighOneOver</string>
      </key>
      <value>
        <string>Ace High/One Over</string>
      </value>
    </item>
    <item>
      <key>
        <string>AHighTwoOvers</string>
      </key>
      <value>
        <string>Ace High/Two Overs</string>
      </value>
    </item>
    <item>
      <key>
        <string>KHighOneOver</string>
      </key>
      <value>
        <string>King High/One Over</string>
      </value>
    </item>
    <item>
      <key>
        <string>KHighTwoOvers</string>
      </key>
      <value>
        <string>King High/Two Overs</string>
      </value>
    </item>
    <item>
      <key>
        <string>InsideStraightDraw</string>
      </key>
      <value>
        <string>Inside Straight Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>OpenEndedStraightDraw</string>
      </key>
      <value>
        <string>Open Ended Straight Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>LowFlushDraw</string>
      </key>
      <value>
        <string>Low Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>MidFlushDraw</string>
      </key>
      <value>
        <string>Mid Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>HighFlushDraw</string>
      </key>
      <value>
        <string>High Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>NutFlushDraw</string>
      </key>
      <value>
        <string>Nut Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>ComboDraw</string>
      </key>
      <value>
        <string>Combo Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TwoOversAndFlushDraw</string>
      </key>
      <value>
        <string>Two Overs/Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TwoOversAndStraightDraw</string>
      </key>
      <value>
        <string>Two Overs/Straight Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TwoOversAndComboDraw</string>
      </key>
      <value>
        <string>Two Overs/Combo Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopPairAndFlushDraw</string>
      </key>
      <value>
        <string>Top Pair/Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopPairAndInsideStraightDraw</string>
      </key>
      <value>
        <string>Top Pair/Inside Straight Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopPairAndOESD</string>
      </key>
      <value>
        <string>Top Pair/OESD</string>
      </value>
    </item>
    <item>
      <key>
        <string>TopPairAndComboDraw</string>
      </key>
      <value>
        <string>Top Pair/Combo Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>PairAndFlushDraw</string>
      </key>
      <value>
        <string>Pair/Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>PairAndInsideStraightDraw</string>
      </key>
      <value>
        <string>Pair/Inside Straight Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>PairAndOESD</string>
      </key>
      <value>
        <string>Pair/OESD</string>
      </value>
    </item>
    <item>
      <key>
        <string>PairAndComboDraw</string>
      </key>
      <value>
        <string>Pair/Combo Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TwoPairAndFlushDraw</string>
      </key>
      <value>
        <string>Two Pair/Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TwoPairAndInsideStraightDraw</string>
      </key>
      <value>
        <string>Two Pair/Inside Straight Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TwoPairAndOESD</string>
      </key>
      <value>
        <string>Two Pair/OESD</string>
      </value>
    </item>
    <item>
      <key>
        <string>TwoPairAndComboDraw</string>
      </key>
      <value>
        <string>Two Pair/Combo Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TripsAndFlushDraw</string>
      </key>
      <value>
        <string>Trips/Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TripsAndInsideStraightDraw</string>
      </key>
      <value>
        <string>Trips/Inside Straight Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>TripsAndOESD</string>
      </key>
      <value>
        <string>Trips/OESD</string>
      </value>
    </item>
    <item>
      <key>
        <string>TripsAndComboDraw</string>
      </key>
      <value>
        <string>Trips/Combo Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>StraightAndFlushDraw</string>
      </key>
      <value>
        <string>Made Straight/Flush Draw</string>
      </value>
    </item>
    <item>
      <key>
        <string>Check</string>
      </key>
      <value>
        <string>Check</string>
      </value>
    </item>
    <item>
      <key>
        <string>MinBet</string>
      </key>
      <value>
        <string>Minbet</string>
      </value>
    </item>
    <item>
      <key>
        <string>SmallBet</string>
      </key>
      <value>
        <string>Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MediumBet</string>
      </key>
      <value>
        <string>Medium Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>PotBet</string>
      </key>
      <value>
        <string>Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>OverBet</string>
      </key>
      <value>
        <string>Oversize Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckCallMinBet</string>
      </key>
      <value>
        <string>Check/Call Min Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckCallSmallBet</string>
      </key>
      <value>
        <string>Check/Call Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckCallMediumBet</string>
      </key>
      <value>
        <string>Check/Call Med Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckCallPotBet</string>
      </key>
      <value>
        <string>Check/Call Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckCallOverBet</string>
      </key>
      <value>
        <string>Check/Call Over Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckCallNBet</string>
      </key>
      <value>
        <string>Check/Call 2-N Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckMinRaise</string>
      </key>
      <value>
        <string>Check/Min Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckPotRaise</string>
      </key>
      <value>
        <string>Check/Pot Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckOverRaise</string>
      </key>
      <value>
        <string>Check/Oversize Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>CheckNRaise</string>
      </key>
      <value>
        <string>Check/3-N Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallMinBet</string>
      </key>
      <value>
        <string>Call Min Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallSmallBet</string>
      </key>
      <value>
        <string>Call Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallMediumBet</string>
      </key>
      <value>
        <string>Call Medium Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallPotBet</string>
      </key>
      <value>
        <string>Call Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallOverBet</string>
      </key>
      <value>
        <string>Call Over Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MinRaiseMinBet</string>
      </key>
      <value>
        <string>Min Raise Min Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MinRaiseSmallBet</string>
      </key>
      <value>
        <string>Min Raise Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MinRaiseMediumBet</string>
      </key>
      <value>
        <string>Min Raise Medium Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MinRaisePotBet</string>
      </key>
      <value>
        <string>Min Raise Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MinRaiseOverBet</string>
      </key>
      <value>
        <string>Min Raise Over Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>SmallRaiseMinBet</string>
      </key>
      <value>
        <string>Small Raise Min Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>SmallRaiseSmallBet</string>
      </key>
      <value>
        <string>Small Raise Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>SmallRaiseMediumBet</string>
      </key>
      <value>
        <string>Small Raise Medium Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>SmallRaisePotBet</string>
      </key>
      <value>
        <string>Small Raise Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>SmallRaiseOverBet</string>
      </key>
      <value>
        <string>Small Raise Over Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MediumRaiseMinBet</string>
      </key>
      <value>
        <string>Medium Raise Min Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MediumRaiseSmallBet</string>
      </key>
      <value>
        <string>Medium Raise Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MediumRaiseMediumBet</string>
      </key>
      <value>
        <string>Medium Raise Medium Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MediumRaisePotBet</string>
      </key>
      <value>
        <string>Medium Raise Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>MediumRaiseOverBet</string>
      </key>
      <value>
        <string>Medium Raise Over Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>PotRaiseMinBet</string>
      </key>
      <value>
        <string>Pot Raise Min Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>PotRaiseSmallBet</string>
      </key>
      <value>
        <string>Pot Raise Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>PotRaiseMediumBet</string>
      </key>
      <value>
        <string>Pot Raise Medium Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>PotRaisePotBet</string>
      </key>
      <value>
        <string>Pot Raise Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>PotRaiseOverBet</string>
      </key>
      <value>
        <string>Pot Raise Over Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>OverRaiseMinBet</string>
      </key>
      <value>
        <string>Over Raise Min Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>OverRaiseSmallBet</string>
      </key>
      <value>
        <string>Over Raise Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>OverRaiseMediumBet</string>
      </key>
      <value>
        <string>Over Raise Medium Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>OverRaisePotBet</string>
      </key>
      <value>
        <string>Over Raise Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>OverRaiseOverBet</string>
      </key>
      <value>
        <string>Over Raise Over Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallNMinBet</string>
      </key>
      <value>
        <string>Call 2-N Min Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallNSmallBet</string>
      </key>
      <value>
        <string>Call 2-N Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallNMediumBet</string>
      </key>
      <value>
        <string>Call 2-N Medium Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallNPotBet</string>
      </key>
      <value>
        <string>Call 2-N Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallNOverBet</string>
      </key>
      <value>
        <string>Call 2-N Over Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>RaiseNMinBet</string>
      </key>
      <value>
        <string>Raise 2-N Min Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>RaiseNSmallBet</string>
      </key>
      <value>
        <string>Raise 2-N Small Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>RaiseNMediumBet</string>
      </key>
      <value>
        <string>Raise 2-N Medium Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>RaiseNPotBet</string>
      </key>
      <value>
        <string>Raise 2-N Pot Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>RaiseNOverBet</string>
      </key>
      <value>
        <string>Raise 2-N Over Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>PotBetCall</string>
      </key>
      <value>
        <string>Pot Bet/Call</string>
      </value>
    </item>
    <item>
      <key>
        <string>PotBetRaise</string>
      </key>
      <value>
        <string>Pot Bet/3-N Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>MediumBetCall</string>
      </key>
      <value>
        <string>Medium Bet/Call</string>
      </value>
    </item>
    <item>
      <key>
        <string>MediumBetRaise</string>
      </key>
      <value>
        <string>Medium Bet/3-N Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>MinBetCall</string>
      </key>
      <value>
        <string>Min Bet/Call</string>
      </value>
    </item>
    <item>
      <key>
        <string>MinBetRaise</string>
      </key>
      <value>
        <string>Min Bet/3-N Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>PostSmallComplete</string>
      </key>
      <value>
        <string>Complete Small Blind</string>
      </value>
    </item>
    <item>
      <key>
        <string>ColdCallThenFourBet</string>
      </key>
      <value>
        <string>Cold Call/Four Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>PostDead</string>
      </key>
      <value>
        <string>Post Blind Out of Turn</string>
      </value>
    </item>
    <item>
      <key>
        <string>OpenLimp</string>
      </key>
      <value>
        <string>Open Limp</string>
      </value>
    </item>
    <item>
      <key>
        <string>LimpCall</string>
      </key>
      <value>
        <string>Limp/Call</string>
      </value>
    </item>
    <item>
      <key>
        <string>LimpRaise</string>
      </key>
      <value>
        <string>Limp/Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>ColdCallMinRaise</string>
      </key>
      <value>
        <string>Cold Call Min Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>ColdCallRaise</string>
      </key>
      <value>
        <string>Cold Call Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>ColdCallOverBet</string>
      </key>
      <value>
        <string>Cold Call Oversize Open Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>ColdCallColdCall</string>
      </key>
      <value>
        <string>Cold Call Raise/Call 3-N Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>OpenMinRaise</string>
      </key>
      <value>
        <string>Open Min Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>OpenRaise</string>
      </key>
      <value>
        <string>Open Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>OpenOverBet</string>
      </key>
      <value>
        <string>Open Oversize Raise</string>
      </value>
    </item>
    <item>
      <key>
        <string>OpenRaiseCall</string>
      </key>
      <value>
        <string>Open Raise/Call 3-N bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>OpenRaiseFourBet</string>
      </key>
      <value>
        <string>Open Raise/4-N bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>FourBet</string>
      </key>
      <value>
        <string>Open 4 bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>NBet</string>
      </key>
      <value>
        <string>5-N bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>CallNBet</string>
      </key>
      <value>
        <string>Call 5-N bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>ThreeMinBet</string>
      </key>
      <value>
        <string>Min 3 Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>ThreeBet</string>
      </key>
      <value>
        <string>3 Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>ThreeOverBet</string>
      </key>
      <value>
        <string>Oversize 3 Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>ThreeBetCall</string>
      </key>
      <value>
        <string>3 Bet/Call 4-N Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>ColdCallThreeBet</string>
      </key>
      <value>
        <string>Cold Call 3 Bet</string>
      </value>
    </item>
    <item>
      <key>
        <string>SmallBlind</string>
      </key>
      <value>
        <string>Small Blind</string>
      </value>
    </item>
    <item>
      <key>
        <string>BigBlind</string>
      </key>
      <value>
        <string>Big Blind</string>
      </value>
    </item>
    <item>
      <key>
        <string>UnderTheGun</string>
      </key>
      <value>
        <string>Under The Gun</string>
      </value>
    </item>
    <item>
      <key>
        <string>UnderTheGunPlusOne</string>
      </key>
      <value>
        <string>Under The Gun+1</string>
      </value>
    </item>
    <item>
      <key>
        <string>UnderTheGunPlusTwo</string>
      </key>
      <value>
        <string>Under The Gun+2</string>
      </value>
    </item>
    <item>
      <key>
        <string>MiddlePosition</string>
      </key>
      <value>
        <string>Middle Position</string>
      </value>
    </item>
    <item>
      <key>
        <string>MiddlePositionTwo</string>
      </key>
      <value>
        <string>Middle Position 2</string>
      </value>
    </item>
    <item>
      <key>
        <string>MiddlePositionThree</string>
      </key>
      <value>
        <string>Middle Position 3</string>
      </value>
    </item>
    <item>
      <key>
        <string>Cutoff</string>
      </key>
      <value>
        <string>Cutoff</string>
      </value>
    </item>
    <item>
      <key>
        <string>Button</string>
      </key>
      <value>
        <string>Button</string>
      </value>
    </item>
  </Words>
</WordMappings>
";

    }
}
