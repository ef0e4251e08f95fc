using System;
using System.Windows.Forms;

namespace HotelMaster
{
	public partial class RateCardDialog : Form
	{
		private void ႥႣ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bdq, 487, 451), 838, 858))
			{
				bdq.Value = new decimal(0);
			}
		}

		private void ႥႤ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bdo, 863, 891), 169, 181))
			{
				bdo.Value = new decimal(0);
			}
		}

		private void ႥႥ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bdm, 974, 1002), 386, 414))
			{
				bdm.Value = new decimal(0);
			}
		}

		private void ႥႭ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ႠႥ, 438, 402), 280, 260))
			{
				ႠႥ.Value = new decimal(0);
			}
		}

		private void ႥႨ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ႠႣ, 614, 578), 361, 373))
			{
				ႠႣ.Value = new decimal(0);
			}
		}

		private void ႥႰ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ႠႼ, 159, 187), 108, 112))
			{
				ႠႼ.Value = new decimal(0);
			}
		}

		private void ႥႷ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ႠႠ, 338, 374), 206, 210))
			{
				ႠႠ.Value = new decimal(0);
			}
		}

		private void ႥႳ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ႠႨ, 974, 1002), 715, 727))
			{
				ႠႨ.Value = new decimal(0);
			}
		}

		private void ႥႼ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ႠႤ, 157, 185), 147, 143))
			{
				ႠႤ.Value = new decimal(0);
			}
		}

		private void ႭႠ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ႠႭ, 993, 965), 943, 947))
			{
				ႠႭ.Value = new decimal(0);
			}
		}

		private void ႭႣ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ႠႰ, 298, 270), 1018, 998))
			{
				ႠႰ.Value = new decimal(0);
			}
		}

		private void ႭႤ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bgp, 640, 676), 924, 896))
			{
				bgp.Value = new decimal(0);
			}
		}

		private void ႭႥ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ႠႷ, 295, 259), 158, 130))
			{
				ႠႷ.Value = new decimal(0);
			}
		}

		private void ႭႭ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bes, 374, 338), 832, 860))
			{
				bes.Value = new decimal(0);
			}
		}

		private void ႭႨ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(beu, 394, 430), 422, 442))
			{
				beu.Value = new decimal(0);
			}
		}

		private void ႭႰ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(ber, 160, 132), 378, 358))
			{
				ber.Value = new decimal(0);
			}
		}

		private void ႭႷ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bep, 951, 915), 674, 702))
			{
				bep.Value = new decimal(0);
			}
		}

		private void ႭႳ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bgs, 801, 773), 425, 437))
			{
				bgs.Value = new decimal(0);
			}
		}

		private void ႭႼ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(big, 819, 791), 295, 315))
			{
				big.Value = new decimal(0);
			}
		}

		private void ႨႠ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bhe, 562, 534), 597, 585))
			{
				bhe.Value = new decimal(0);
			}
		}

		private void ႨႣ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bhc, 854, 882), 428, 432))
			{
				bhc.Value = new decimal(0);
			}
		}

		private void ႨႤ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bhf, 489, 461), 130, 158))
			{
				bhf.Value = new decimal(0);
			}
		}

		private void ႨႥ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bhh, 258, 294), 729, 709))
			{
				bhh.Value = new decimal(0);
			}
		}

		private void ႨႭ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bgz, 726, 754), 123, 103))
			{
				bgz.Value = new decimal(0);
			}
		}

		private void ႨႨ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bht, 817, 789), 136, 148))
			{
				bht.Value = new decimal(0);
			}
		}

		private void ႨႰ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bhw, 256, 292), 646, 666))
			{
				bhw.Value = new decimal(0);
			}
		}

		private void ႨႷ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bhr, 993, 965), 495, 499))
			{
				bhr.Value = new decimal(0);
			}
		}

		private void ႨႳ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bhx, 569, 541), 493, 497))
			{
				bhx.Value = new decimal(0);
			}
		}

		private void ႨႼ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bhz, 198, 226), 962, 990))
			{
				bhz.Value = new decimal(0);
			}
		}

		private void ႰႠ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bhp, 898, 934), 816, 812))
			{
				bhp.Value = new decimal(0);
			}
		}

		private void ႰႣ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjz, 11, 47), 630, 618))
			{
				bjz.Value = new decimal(0);
			}
		}

		private void ႰႤ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjp, 909, 937), 191, 163))
			{
				bjp.Value = new decimal(0);
			}
		}

		private void ႰႥ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjo, 201, 237), 805, 825))
			{
				bjo.Value = new decimal(0);
			}
		}

		private void ႰႭ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjq, 181, 145), 687, 691))
			{
				bjq.Value = new decimal(0);
			}
		}

		private void ႰႨ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjr, 428, 392), 548, 568))
			{
				bjr.Value = new decimal(0);
			}
		}

		private void ႰႰ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjn, 920, 956), 885, 873))
			{
				bjn.Value = new decimal(0);
			}
		}

		private void ႰႷ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjv, 609, 581), 396, 400))
			{
				bjv.Value = new decimal(0);
			}
		}

		private void ႰႳ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjw, 88, 124), 893, 865))
			{
				bjw.Value = new decimal(0);
			}
		}

		private void ႰႼ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bju, 528, 564), 509, 481))
			{
				bju.Value = new decimal(0);
			}
		}

		private void ႷႠ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjx, 666, 702), 589, 593))
			{
				bjx.Value = new decimal(0);
			}
		}

		private void ႷႣ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjy, 456, 492), 251, 231))
			{
				bjy.Value = new decimal(0);
			}
		}

		private void ႷႤ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bjt, 15, 43), 258, 286))
			{
				bjt.Value = new decimal(0);
			}
		}

		private void ႷႥ(object sender, EventArgs e)
		{
			if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(bkt, 165, 129), 537, 517))
			{
				bkt.Value = new decimal(0);
			}
		}
	}
}
