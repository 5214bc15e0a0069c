/*
 * Holds the figures gathered for one table action: instance count, average big blinds, ratio to
 * last bet, the preflop and postflop actions, and a list of similar hands. Clone and Equals give
 * copy and value-comparison behaviour over these fields.
 */
namespace RennoRio.Business
{
	using System;
	using System.Collections.Generic;
	
	public class ActionHolder
	{
		public int TotalInstances {get; set;}
		public decimal AverageBigBlinds {get; set;}
		public decimal RatioToLastBet {get; set;}
		public PreflopAction PreflopAction {get; set;}
		public PreflopActions PreflopActions {get; set;}
		public PostflopAction PostflopAction {get; set;}
		public PostflopActions PostflopActions {get; set;}
		public TableAction TableAction {get; set;}
		public List<Hand> SimilarHands {get; set;}
		public string Description
		{
			get
			{
				return TableAction.ToString();
			}
		}
		
		public ActionHolder()
		{
			SimilarHands = new List<Hand>();
		}
		
		public object Clone()
		{
			// MemberwiseClone copies references, so the clone shares SimilarHands and the action
			// objects with the original; only TableAction is given its own copy.
			ActionHolder ah = (ActionHolder)(MemberwiseClone());
			ah.TableAction = (TableAction)(TableAction.Clone());
			return ah;
		}
		
		public override bool Equals(object obj)
		{
			// obj must be a non-null ActionHolder: any other type fails this cast, and null fails
			// at the first field comparison.
			ActionHolder ah = (ActionHolder)(obj);
			
			if (TotalInstances != ah.TotalInstances)
			{
				return false;
			}
			
			if (AverageBigBlinds != ah.AverageBigBlinds)
			{
				return false;
			}
			
			// Preflop actions match only when both are null, or both are set with the same
			// MyReaction.
			if (PreflopAction != null && ah.PreflopAction == null)
			{
				return false;
			}
			
			if (PreflopAction == null && ah.PreflopAction != null)
			{
				return false;
			}
			
			if (PreflopAction != null && ah.PreflopAction != null && PreflopAction.MyReaction != ah.PreflopAction.MyReaction)
			{
				return false;
			}
			
			if (PostflopAction != null && ah.PostflopAction == null)
			{
				return false;
			}
			
			if (PostflopAction == null && ah.PostflopAction != null)
			{
				return false;
			}
			
			if (PostflopAction != null && ah.PostflopAction != null && PostflopAction.MyReaction != ah.PostflopAction.MyReaction)
			{
				return false;
			}
			
			// RatioToLastBet, PreflopActions and PostflopActions take no part in the comparison.
			if (!TableAction.Equals(ah.TableAction))
			{
				return false;
			}

			if (!SimilarHands.Congruent(ah.SimilarHands))
			{
				return false;
			}
			
			return true;
		}
	}
}
