// Stand-in for IPDT's own Java window, which this repository lacks.
public class IPDT_GUI_OSI {
    public static void main(String[] args) {
        System.out.println("IPDT window ran");
    }
}
