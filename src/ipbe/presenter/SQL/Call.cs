/*
 * Holds one call-history entry as public fields set once by the constructor: the other party, an
 * optional start time, the duration, and whether the call was incoming and connected.
 */
using ipbe.presenter.SQL;
using System;
using PS = ipbe.presenter.SQL;
 
 
 
namespace ipbe.presenter.SQL {
        [DVMTag("Call", "Calls", "Call history")]
        public class Call : DataViewModel {
            public String Actor;
            public DateTime? Start;
            public TimeSpan Duration;
            public Boolean Incoming;
            public Boolean Connected;
            public Call(String actor, DateTime? start, TimeSpan duration, Boolean incoming, Boolean connected) {
                Actor = actor;
                Start = start;
                Duration = duration;
                Incoming = incoming;
                Connected = connected;
            }
        }
}
