/*
 * Reports in-app events to a native tracking plugin. Awake passes two identifiers to the native
 * init call. Each track_ method sends one fixed event name with a revenue figure and the EUR
 * currency code. The track_ methods are private, and none is called inside this class.
 */
using UnityEngine;
using System.Runtime.InteropServices;
public class SYRORELTrack : MonoBehaviour {
		
			/// <summary>
			/// Each extern binds by name to the native library on its first call. If that library
			/// is absent on the running platform, the call throws DllNotFoundException.
			/// </summary>
			[DllImport ("mobileapptracker")]
			private static extern void initNativeCode(string advertiserId, string conversionKey);
			[DllImport ("mobileapptracker")]
			private static extern void trackInstall();
			[DllImport ("mobileapptracker")]
			private static extern void trackUpdate();
			[DllImport ("mobileapptracker")]
			private static extern void trackAction(string eventName, bool isId, double revenue, string currencyCode);
		
			 /// <summary>
			 /// Runs in Awake, so the native side is set up before this object's Start or any later
			 /// tracking call.
			 /// </summary>
			 void Awake() {
				string advertiserId = "YOUR_ADVERTISER_ID"; // replace this with your data
				string conversionKey = "YOUR_CONVERSION_KEY"; // replace this with your data
				initNativeCode(advertiserId, conversionKey);
			}
		
		void track_50Coins(){
		
				// Purchase events pass the price as revenue. For this one that is 0.69 in EUR.
				trackAction("purchase 50 Coins Success  ", false, 0.69, "EUR");
		
			
			}
		
		void track_300Coins(){
				trackAction("purchase 350 Coins Success", false, 4.99, "EUR");
			}
		
		void track_750Coins(){
				trackAction("purchase 750 Coins Success", false, 9.99, "EUR");
			}
		
		void track_2000Coins(){
				trackAction("purchase 2000 Coins Success", false, 19.99, "EUR");
		}
		
		
		void track_RemoveADS(){
				trackAction("purchase remove ADS", false, 0.69, "EUR");
		
			}
		
		void track_SellTeddy(){
				// Sale events state the coin amount only inside the event name and send zero
				// revenue.
				trackAction("Earn 10 Coins buy selling Teddy ", false, 0, "EUR");
		
			}
		
		void track_SellCatToy(){
				trackAction("Earn 9 Coins  buy selling Cat toy ", false, 0, "EUR");
		
			}
		
		void track_SellSweet(){
				trackAction("Earn 8 Coins buy selling Sweet Lollypop ", false, 0, "EUR");
		
			}
		void track_SellDice(){
				trackAction("Earn 9 Coins buy selling Dice  ", false, 0, "EUR");
		
			}
		
		void track_SellRing(){
				trackAction("Earn 10 Coins buy selling Ring  ", false, 0, "EUR");
		
			}
		
		void track_SellRobot(){
				trackAction("Earn 200 Coins buy selling Robot  ", false, 0, "EUR");
		
			}
		
		void track_SellRobotPart(){
				trackAction("Earn 17 Coins buy selling Robot Part  ", false, 0, "EUR");
		
			}
		
		void track_SellRobotHeart(){
				trackAction("Earn 25 Coins buy selling Robot  Heart ", false, 0, "EUR");
		
			}
		
		void track_SellCrown(){
				trackAction("Earn 200 Coins buy selling Crown  ", false, 0, "EUR");
		
			}
		
		void track_SellCrownpart(){
				trackAction("Earn 20 Coins buy selling Crown Part  ", false, 0, "EUR");
		
			}
		void track_SellCharmBracelet(){
				trackAction("Earn 180 Coins buy selling charm bracelet", false, 0, "EUR");
		
			}
		
		void track_SellCharmBraceletParts(){
				trackAction("Earn 16 Coins buy selling charm bracelet Part  ", false, 0, "EUR");
		
			}
		
		
		
		/// <summary>
		/// Status events such as this one and the purchase cancel and fail reports also send zero
		/// revenue with the EUR code.
		/// </summary>
		void track_CoinLessThan10(){
				trackAction("Coin Less than 10 ,Chance user can buy Coins  ", false, 0, "EUR");
		
			}
		
		
		void track_adsDisplay(){
				trackAction("Display Ad Banner success  ", false, 0, "EUR");
		
			}
		
		
		void track_purchaseCancelled(){
				trackAction("Coin Purchase Cancel ", false, 0, "EUR");
		
			}
		
		void track_purchasepurchaseFailed(){
				trackAction("Coin Purchase Failed ", false, 0, "EUR");
		
			}
}
