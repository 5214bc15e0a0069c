/*
 * Runs on a background thread to reconcile the stat definitions already registered over the PT4
 * pipe with a new set of ReadDescription definitions, then registers that set and its badge
 * definitions. The constructor stores its inputs and attaches DoPTRegistration to DoWork, so the
 * work starts only when the caller runs the worker. Nothing happens unless the application is in
 * HMMonitor mode, the definitions are non-empty and GlobalController.PT4Pipe is set. Any exception
 * is logged and ends the run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using RennoRio.Business;
using RennoRio.Business.Pipes;

namespace DorbeRex.Business
	{
	public class PTDefinitionRegistrar : BackgroundWorker
		{
		private List<ReadDescription> Definitions;
		private List<ColorDefinition> ColorDefinitions;
		private PT4NamedPipe m_pt4pipe;
		public PT4NamedPipe PTPipe
			{
			get { return m_pt4pipe; }
			set { m_pt4pipe = value; }
			}
		
		public PTDefinitionRegistrar(PT4NamedPipe pipe, List<ReadDescription> definitions, List<ColorDefinition> colorDefinitions)
			{
			WorkerReportsProgress = true;
			WorkerSupportsCancellation = true;
			Definitions = definitions;
			ColorDefinitions = colorDefinitions;
			PTPipe = pipe;
			DoWork += new DoWorkEventHandler(DoPTRegistration);
			}
		
		private void DoPTRegistration(Object sender, DoWorkEventArgs e)
			{
			try
				{
				Logger.WriteLog("PTDefinitionRegistrar DoWork Entered, number of Model Definitions = " + Definitions.Count, true);			
				if ( Definitions != null && Definitions.Count > 0 && GlobalController.ApplicationMode == ApplicationMode.HMMonitor && GlobalController.PT4Pipe != null )
					{
					List<HM2Stat> existingPT4Stats = GlobalController.PT4Pipe.GetPT4Stats();
					Dictionary<String,HM2Stat> finalPTStats = new Dictionary<string,HM2Stat>();
					Dictionary<String,HM2Stat> finalPTStatGroupings = new Dictionary<string,HM2Stat>();

					if ( existingPT4Stats != null && existingPT4Stats.Count > 0 )
						{
						// Names from the model's active note definitions go in first and must be
						// unique, since Add throws on a repeat and the catch below then ends the
						// run before anything is registered; new definitions are merged in only
						// under names not yet present.
						Dictionary<String,ReadDescription> uniqueDefinitions = new Dictionary<string,ReadDescription>();
						foreach ( ReadDescription rd in GameCoordinator.Model.ActiveNoteDefinitions )
							{
							uniqueDefinitions.Add(rd.Name, rd);
							}
						foreach ( ReadDescription rd in Definitions )
							{
							if ( !uniqueDefinitions.ContainsKey(rd.Name) )
								{
								uniqueDefinitions.Add(rd.Name, rd);
								}
							}
						HashSet<String> statsToUnregister = new HashSet<string>();
						foreach ( HM2Stat pt4Stat in existingPT4Stats )
							{
							//we need to do this or else we might unregister a stat description that we dynamically are registering in the next step
							if ( pt4Stat.Group == "PersonalBest" )
								{
								String name;
								// we need to take the stats like PersonalBest.501OSegmentTimeReal.Attempts and find the definition that was used to register it "501OSegmentTimeReal"
								//  then we take that stat and record it seperately in the finalPTStatGroupings to make sure we don't unregister the stat group as a whole
								name = pt4Stat.Name;
								// Only PersonalBest stats whose names carry a PB. prefix are
								// matched against definitions; any other name in that group is
								// queued for unregistering as it stands. For PB.Foo.Bar.Attempts
								// the prefix and the last dotted part are cut, leaving Foo.Bar.
								if ( name.StartsWith("PB.") )
									{
									name = name.Substring(3);
									}
								else
									{
									if ( statsToUnregister.Contains(name) )
										{
										continue;
										}
									statsToUnregister.Add(name);
									continue;
									}
								Int32 index = name.LastIndexOf(".");
								if ( index >= 0 )
									{
									name = name.Substring(0, index);
									}
								if ( !uniqueDefinitions.ContainsKey(name) )
									{
									// A PB stat with no known definition is still kept as a
									// grouping when StartsWithAny matches one of these prefixes;
									// otherwise its full stat name is unregistered.
									if ( pt4Stat.Name.StartsWithAny(new String[] {"PB.A0Seg", "PB.A0-3D1-", "PB.A4-6D1-", "PB.A6D1Seg"}) && !finalPTStatGroupings.ContainsKey(name) )
										{
										finalPTStatGroupings.Add(name, pt4Stat);
										}
									else
										{
										if ( !statsToUnregister.Contains(pt4Stat.Name) )
											{
											statsToUnregister.Add(pt4Stat.Name);
											}
										}
									}
								else if ( !finalPTStatGroupings.ContainsKey(name) )
									{
									finalPTStatGroupings.Add(name, pt4Stat);
									}
								}
							else if ( !finalPTStats.ContainsKey(pt4Stat.Name) )
								{
								// Stats outside the PersonalBest group are kept by name, with the
								// first occurrence winning, and become the model's PT4Stats list.
								finalPTStats.Add(pt4Stat.Name, pt4Stat);
								}
							}
						if ( statsToUnregister.Count > 0 )
							{
							GlobalController.PT4Pipe.UnregisterDefinitionsWithPT(statsToUnregister.ToList());
							}
						
						List<ReadDescription> definitionsToRegister = new List<ReadDescription>();
						foreach ( ReadDescription rd in Definitions )
							{
							// Definitions whose name already has a kept PB grouping are left out
							// of this registration call.
							if ( !finalPTStatGroupings.ContainsKey(rd.Name) )
								{
								definitionsToRegister.Add(rd);
								}
							}
						GlobalController.PT4Pipe.RegisterDefinitionsWithPT(definitionsToRegister);
						GameCoordinator.Model.PT4Stats = finalPTStats.Values.ToList();
						}
					// This runs whether or not existing stats were found, passes the full
					// Definitions list, and is followed by badge registration with the color
					// definitions.
					GlobalController.PT4Pipe.RegisterDefinitionsWithPT(Definitions);
					GlobalController.PT4Pipe.RegisterBadgeDefinitionsWithPT(Definitions, ColorDefinitions);
					}
				}
			catch ( Exception exp )
				{
				Logger.WriteLog("PTDefinitionRegistration DoPTRegistration " + exp.Message, false);
				}
			}
		}
	}
